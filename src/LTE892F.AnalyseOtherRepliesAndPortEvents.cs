/*
 * Turns the text that a device returns to AT query commands into settings held by the form, and
 * handles the serial-port input and output around those queries. Incoming bytes from serialPort1
 * are appended to the shared strComRecv buffer. ReadJSONSET reads that buffer directly after
 * AtCmdIsOK sees "OK"; the analyse_ methods take the reply text as a parameter. Each parser strips
 * spaces and tries one regular expression per field and channel. It copies matched groups into
 * chanParmArry (four channels), dataCollect or pFunction, and appends a note to strError for each
 * field it cannot find rather than stopping. The rest refreshes the port list, maps baud rates to
 * list indexes, and sends the input box on Ctrl+Enter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
    public partial class LTE892F : Form
    {
        #region 解析AT命令
        /// <summary>
        /// 从AT+ MQTT返回信息中提取所需要的参数
        /// </summary>
        /// <param name="strComRecv"></param>
        private void analyse_deputy_mqtt_info(string strComRecv)
        {
            // Any exception in parsing, such as a conversion failure, is printed through Printf
            // rather than passed to the caller. Fields assigned before the failure keep their new
            // values.
            try
            {
                Regex regex;
                Match match;
                // Spaces are removed before matching, so every pattern below is written without
                // spaces.
                string s = strComRecv.Replace(" ", "");
                // Channel number is the trailing literal after the port. For
                // +IP2PORT:"host",1883,1 this gives host and "1883" for channel 1 (index 0).
                // Because . does not match a newline, the quoted capture stays within one reply
                // line.
                regex = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),1"); //匹配mqtt信息（1）
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[0].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[0].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n";
                }
                // Each channel's pattern is tried against the whole reply independently, so a
                // missing channel only adds its own error line and leaves that channel's previous
                // values untouched.
                regex = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),2"); //匹配mqtt信息（1）
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[1].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[1].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n";
                }
                regex = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),3"); //匹配mqtt信息（1）
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[2].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[2].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n";
                }
                regex = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),4"); //匹配mqtt信息（1）
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[3].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[3].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n";
                }
                // Same per-channel scheme for the client id, stored in RMqttClientId1 of
                // chanParmArry[n-1].
                regex = new Regex(@"\+CLIENT2ID:\""(.*)\"",1");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[0].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n";
                }
                regex = new Regex(@"\+CLIENT2ID:\""(.*)\"",2");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[1].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n";
                }
                regex = new Regex(@"\+CLIENT2ID:\""(.*)\"",3");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[2].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n";
                }
                regex = new Regex(@"\+CLIENT2ID:\""(.*)\"",4");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[3].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n";
                }

                // Two quoted captures: group 1 goes to the account and group 2 to the password of
                // channel n.
                regex = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",1");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[0].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[0].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n";
                }
                regex = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",2");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[1].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[1].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n";
                }
                regex = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",3");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[2].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[2].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n";
                }
                regex = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",4");
                match = regex.Match(s);
                if (match.Success)
                {
                    chanParmArry[3].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[3].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n";
                }
                // The labelled form needs the label followed by four tab characters; tabs survive
                // the space stripping above. Each of the four flags is a single digit, one per
                // channel in order.
                Regex regex1 = new Regex(@"MQTT屏蔽订阅\t\t\t\t\+BLOCKINFO:(\d),(\d),(\d),(\d)");
                Regex regex2 = new Regex(@"\+BLOCKINFO:(\d),(\d),(\d),(\d)"); //MQTT屏蔽订阅		    	+BLOCKINFO:1,1,1,1
                // Both patterns are evaluated up front. The labelled match is preferred, and the
                // bare +BLOCKINFO form is used only when the label is absent.
                match = regex1.Match(s);
                Match match1 = regex2.Match(s);
                if (match.Success)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(match.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(match.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(match.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(match.Groups[4].Value);
                }
                else if (match1.Success)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(match1.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(match1.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(match1.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(match1.Groups[4].Value);
                }
                else
                {
                    strError += "\r\n 读取 屏蔽非订阅主题 错误\r\n";
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadReserveMQTTParmeter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reads the polling mode and the custom poll strings. It uses the class-level regex and
        /// match fields rather than locals. Entries not found in the reply keep their previous
        /// values and produce no error.
        /// </summary>
        private void analyse_poll_info(string strComRecv)
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");
                // Group 1 is the mode, group 2 the polling time and group 3 a 0/1 format flag. The
                // trailing \r means the line must end right after the third digit.
                regex = new Regex(@"\+POLL:(\d),(\d+),(\d)\r");//POLLSTR
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    dataCollect.PollMode = Convert.ToInt32(match.Groups[1].ToString());
                    dataCollect.PollingTime = match.Groups[2].ToString();
                    // The same number is also written to jsonInterval. If analyse_json_info runs
                    // later and finds +JSONASKINTERVAL, it overwrites this value, so the call
                    // order decides which one remains.
                    dataCollect.jsonInterval = match.Groups[2].ToString();
                    pFunction.PollStrFormat = MyConvert.StringToBool(match.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 自定义轮询参数  错误\r\n";
                }
                // Number of +POLLSTRn entries to look for depends on the device model: 20 for the
                // listed models, including TAS_LTE_892F_B13 only when versionNumber is above 389,
                // and 10 for every other model.
                int i = 0;
                int end = 0;
                if (equip == eName.TAS_LTE_892F_B13 && versionNumber > 389)
                {
                    end = 20;
                }
                else if (equip == eName.TAS_LTE_363E || equip == eName.TAS_LTE_892CE)
                {
                    end = 20;
                }
                else if (equip == eName.E39)
                {
                    end = 20;
                }
                else
                {
                    end = 10;
                }
                for (i = 0; i < end; i++)
                {
                    // Builds a pattern per index. For i = 0 it looks for +POLLSTR1:e,c,"text"
                    // followed by \r. The quoted text may not contain a double quote.
                    string s = @"\+POLLSTR" + (i + 1).ToString() + @":(\d),(\d),\""([^\""]*)\""\r";
                    regex = new Regex(s);//POLLSTR01
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        // Group 1 is the enable flag and group 2 the CRC flag, even though they
                        // are assigned in a different order here. The quoted text becomes
                        // pollStr[i].
                        dataCollect.pollEn[i] = MyConvert.StringToBool(match.Groups[1].Value.ToString());
                        dataCollect.pollStr[i] = match.Groups[3].Value.ToString();
                        dataCollect.pollCrc[i] = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadPollParameter " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 从AT+ HTTP返回信息中提取所需要的参数
        /// </summary>
        /// <param name="strComRecv"></param>
        private void analyse_http_info(string strComRecv)
        {
            // Unlike the other parsers this method has no try/catch, so any exception from
            // conversion goes to the caller. Spaces are still stripped first.
            strComRecv = strComRecv.Replace(" ", "");
            Regex regex;
            Match match;
            // Pattern for channel 1: three single-digit fields that become the HTTP mode, header
            // mode and reconnect mode. The line must end with \r right after the third digit.
            regex = new Regex(@"\+HTTPEN:1,(\d),(\d),(\d)\r"); //匹配mqtt信息（1）
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                chanParmArry[0].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[0].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[0].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道1 HTTP参数   错误\r\n";
            }
            regex = new Regex(@"\+HTTPEN:2,(\d),(\d),(\d)\r"); //匹配mqtt信息（1）
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                chanParmArry[1].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[1].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[1].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道2 HTTP参数   错误\r\n";
            }
            regex = new Regex(@"\+HTTPEN:3,(\d),(\d),(\d)\r"); //匹配mqtt信息（1）
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                chanParmArry[2].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[2].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[2].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道3 HTTP参数   错误\r\n";
            }
            regex = new Regex(@"\+HTTPEN:4,(\d),(\d),(\d)\r"); //匹配mqtt信息（1）
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                chanParmArry[3].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[3].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[3].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道4 HTTP参数   错误\r\n";
            }
            // URL replies are length-prefixed. This first pattern only reads the count n from
            // +HTTPURL:1,n, so that the second pattern can take exactly n characters.
            regex = new Regex(@"\+HTTPURL:1,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                // [\s\S]{n} takes exactly n characters of any kind, commas and line breaks
                // included. For +HTTPURL:1,5,abcde it builds ([\s\S]{5}) and group 2 is "abcde".
                // If fewer than n characters follow, the content error is reported instead.
                string s11 = @"\+HTTPURL:1,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            // Channels 2 to 4 repeat the same two-step, length-prefixed read into
            // chanParmArry[1..3].
            regex = new Regex(@"\+HTTPURL:2,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPURL:2,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            regex = new Regex(@"\+HTTPURL:3,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPURL:3,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            regex = new Regex(@"\+HTTPURL:4,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPURL:4,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            // HTTP header content uses the same length-prefixed scheme as the URL. Both the
            // missing-count case and the short-content case report the same message.
            regex = new Regex(@"\+HTTPHEAD:1,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPHEAD:1,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            regex = new Regex(@"\+HTTPHEAD:2,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPHEAD:2,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            regex = new Regex(@"\+HTTPHEAD:3,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPHEAD:3,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
            regex = new Regex(@"\+HTTPHEAD:4,(\d+),");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                int num = Convert.ToInt32(match.Groups[1].ToString());
                string s11 = @"\+HTTPHEAD:4,(\d+)," + @"([\s\S]{" + num.ToString() + @"})";
                regex = new Regex(s11);
                match = regex.Match(strComRecv);
                if (match.Success)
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
        /// 从AT+ GPSINFO返回信息中提取所需要的参数
        /// </summary>
        /// <param name="strComRecv"></param>
        private void analyse_gps_info(string strComRecv)
        {
            // Despite the GPS naming, this reads only the second UART's settings from +UART2CFG.
            try
            {
                Regex regex;
                Match match;
                string s = strComRecv.Replace(" ", "");
                // Five fields: work mode, baud rate, data length, parity and stop bit. Only the
                // baud rate may have more than one digit.
                regex = new Regex(@"\+UART2CFG:(\d),(\d+),(\d),(\d),(\d)");
                match = regex.Match(s);
                if (match.Success)
                {
                    pFunction.SerialPort2WorkMode = Convert.ToInt32(match.Groups[1].ToString());
                    // Baud rate is stored as a list index rather than as a number, for example
                    // "9600" becomes 5. A rate not in ReturnBaudRateNum's table becomes -1.
                    pFunction.SerialPort2BaudRate = ReturnBaudRateNum(match.Groups[2].ToString());
                    pFunction.SerialProt2DataLen = Convert.ToInt32(match.Groups[3].ToString());
                    pFunction.SerialPort2Parity = Convert.ToInt32(match.Groups[4].ToString());
                    pFunction.SerialPort2Stopbit = Convert.ToInt32(match.Groups[5].ToString());
                }
                else
                {
                    strError += "\r\n 读取 串口2   错误\r\n";
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the JSONSET query itself and parses the shared strComRecv buffer that the receive
        /// handler fills, not a passed-in reply. It depends on that buffer holding the response
        /// once AtCmdIsOK returns true.
        /// </summary>
        private void ReadJSONSET()
        {
            try
            {
                int needToRead = 20;
                SerialPortWrite("AT+JSONSET?", true);
                // If "OK" does not arrive within waitTime, the method stops here and leaves
                // dataCollect.comboBox1 unchanged.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 JSONSET 错误\r\n";
                    return;
                }
                strComRecv = strComRecv.Replace(" ", "");
                Regex regex;
                Match match;
                // Two single-digit fields. The first becomes dataCollect.comboBox1 and the second
                // replaces the starting value 20 of needToRead.
                regex = new Regex(@"\+JSONSET:(\d),(\d)\r");
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    dataCollect.comboBox1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                    needToRead = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 JSONSET  错误\r\n";
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadJSONSET " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Fills 128 data-point slots in dataCollect.dP from the +JSONCFG, +REGCFG and
        /// +JSONCUSTOMVALUE lines, and resets any slot missing from the reply to defaults. It then
        /// reads three global JSON settings. Returns true unless an exception was caught; missing
        /// global fields only add to strError.
        /// </summary>
        private bool analyse_json_info(string strComRecv)
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");
                Regex regex;
                Match match;
                string s;
                int i;
                // The earlier value of 10 is overwritten at once, so all three loops run over 128
                // slots and dP must hold at least that many entries.
                int functionMaxNum = 10;
                functionMaxNum = 128;
                for (i = 0; i < functionMaxNum; i++)
                {
                    // Entry numbers are 1-based in the reply and 0-based in dP. Slot i matches
                    // +JSONCFG:(i+1),... and the line must end with \r\n.
                    s = @"\+JSONCFG:" + (i + 1).ToString() + @",(\d),\""([^\""]*)\"",(\d),(\d)\r\n";//JSONCFG
                    regex = new Regex(s);
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        dataCollect.dP[i].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                        dataCollect.dP[i].TxtKeyStr = match.Groups[2].Value.ToString();
                        dataCollect.dP[i].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                    }
                    else
                    {
                        // A missing entry is reset rather than kept. Slot 0 becomes disabled with
                        // key "KeyStr1" and data source 0.
                        dataCollect.dP[i].CboEn = 0;
                        dataCollect.dP[i].TxtKeyStr = "KeyStr" + (i + 1).ToString();
                        dataCollect.dP[i].CboDFrom = 0;
                    }
                }
                for (i = 0; i < functionMaxNum; i++)
                {
                    // Eleven comma-separated fields. Field 8 may be negative. Field 9 is a quoted
                    // unit string. Groups 4 and 6 are matched but not stored.
                    s = @"\+REGCFG:" + (i + 1).ToString() + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),([\-]{0,1}[\d]{1,}),\""([^\""]*)\"",(\d),(\d+)\r\n";//REGCFG
                    regex = new Regex(s);
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        dataCollect.dP[i].TxtSAddr = match.Groups[1].Value.ToString();
                        // Converts the reply's function code to a list index by subtracting 1.
                        // Code 3 becomes index 2, which matches the default used below.
                        dataCollect.dP[i].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                        dataCollect.dP[i].TxtRAddr = match.Groups[3].Value.ToString();
                        dataCollect.dP[i].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                        dataCollect.dP[i].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                        // Offsets the signed field by 9 to get a list index. A value of -2 gives 7
                        // and 0 gives 9, the same as the default.
                        dataCollect.dP[i].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                        dataCollect.dP[i].TxtUinit = match.Groups[9].Value.ToString();
                        dataCollect.dP[i].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                        dataCollect.dP[i].TxtNextDelay = match.Groups[11].Value.ToString();
                    }
                    else
                    {
                        // Defaults for a missing register entry give each slot its own register
                        // address: slot 0 gets "101" and slot 127 gets "228".
                        dataCollect.dP[i].TxtSAddr = "1";
                        dataCollect.dP[i].CboFNum = 2;
                        dataCollect.dP[i].TxtRAddr = (101 + i).ToString();
                        dataCollect.dP[i].CboDFormat = 0;
                        dataCollect.dP[i].CboDOrder = 0;
                        dataCollect.dP[i].CboMult = 9;
                        dataCollect.dP[i].TxtUinit = "";
                        dataCollect.dP[i].CboIsQuoto = 0;
                        dataCollect.dP[i].TxtNextDelay = "1000";
                    }
                }
                for (i = 0; i < functionMaxNum; i++)
                {
                    // No line terminator is required here. The quoted value stops at the first
                    // double quote, and a missing entry clears the slot's custom value.
                    s = @"\+JSONCUSTOMVALUE:" + (i + 1).ToString() + @",\""([^\""]*)\""";//JSONCUSTOMVALUE
                    regex = new Regex(s);
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        dataCollect.dP[i].uIputStr = match.Groups[1].Value.ToString();
                    }
                    else
                    {
                        dataCollect.dP[i].uIputStr = "";
                    }
                }
                regex = new Regex(@"\+JSONFORMAT:(\d+)\r\n");//JSONFORMAT
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    dataCollect.jsonPacketFormat = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
                else
                {
                    strError += "\r\n JSONFORMAT 读取错误\r\n";
                }
                regex = new Regex(@"\+JSONPUBTIME:(\d+)\r\n");//JSONPUBTIME
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    dataCollect.TxtJsonPubTime = match.Groups[1].Value.ToString();
                }
                else
                {
                    strError += "\r\n JSON 上报间隔 读取错误\r\n";
                }
                regex = new Regex(@"\+JSONASKINTERVAL:(\d+)\r\n");//JSONASKINTERVAL
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    // Overwrites the jsonInterval that analyse_poll_info may have set from +POLL.
                    dataCollect.jsonInterval = match.Groups[1].Value.ToString();
                }
                else
                {
                    strError += "\r\n 数据点采集  组间隔 读取错误\r\n";
                }
                // Resets the current data-point index to the first slot after a full reload.
                dPIndex = 0;
                return true;

            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString());
                return false;
            }
        }

        #endregion

        #region 接收串口数据       
        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. Output goes through Printf
        /// and data is appended to the shared strComRecv buffer that the parsers read.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Once the form sets closing, incoming data is ignored so the port can be shut
                // down.
                if (closing)
                    return;
                // Set for the duration of the read and cleared in finally, so other code can tell
                // that a read is in progress.
                listening = true;
                // Waiting 200 ms lets more of the device's reply arrive, so that a multi-line
                // response is read in fewer pieces.
                Thread.Sleep(200);
                int n = serialPort1.BytesToRead;
                byte[] buf = new byte[n];
                serialPort1.Read(buf, 0, n);
                if (isHexDisplay)
                {
                    // In hex display mode the bytes are still decoded and added to strComRecv, so
                    // AT parsing works the same as in text mode.
                    strComRecv += Encoding.Default.GetString(buf);
                    if (needDataSource)
                        Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < n; ++i)
                    {
                        // Each byte is printed as two uppercase hex digits and a space. For
                        // example 13 prints as "0D ".
                        Printf((buf[i]).ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    string s = Encoding.Default.GetString(buf);
                    // While a command is waiting for its reply (waitReturn), the text is collected
                    // but not echoed. A manual send clears the flag so that replies to it are
                    // shown.
                    if (!waitReturn)
                    {
                        if (needDataSource)
                            Printf("\r\n->Rx" + s, SystemColors.WindowText);
                        else
                            Printf(s, SystemColors.WindowText);
                    }
                    strComRecv += s;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString() + "\r\n");
            }
            finally
            {
                listening = false;
            }
        }
        #endregion

        #region 选择串口按钮
        /// <summary>
        /// Runs ChooseProductHandle on the thread that owns OPenPort. If called from another thread
        /// it is queued with BeginInvoke and this handler returns before it runs.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (OPenPort.InvokeRequired)
                {
                    OPenPort.BeginInvoke(new Action(() =>
                    {
                        ChooseProductHandle();
                    }));
                }
                else
                {
                    ChooseProductHandle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProduct " + ex.Message.ToString());
            }
        }
        #endregion

        #region 刷新串口按钮
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues the refresh on the UI thread, so it runs after this click
                // handler returns rather than inside it.
                RefreshPortButton.BeginInvoke(new SpecialDelegate(AsynchrousRefreshPort));
            }
            catch (Exception ex)
            {
                Printf("\r\n RefreshPortButton_Click" + ex.Message.ToString());
            }
        }
        #endregion

        #region 异步刷新串口
        private void AsynchrousRefreshPort()
        {
            try
            {
                // The list is rebuilt from the ports present now. With no ports it stays empty and
                // nothing is selected.
                this.comboBox_comport.Items.Clear();
                foreach (string s in SerialPort.GetPortNames())
                {
                    this.comboBox_comport.Items.Add(s);
                    // Setting the index inside the loop selects the first port as soon as it is
                    // added; later iterations keep index 0.
                    this.comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AsynchrousRefreshPort" + ex.Message.ToString());
            }
        }
        #endregion

        #region 波特率对应
        /// <summary>
        /// Maps a baud rate string to its position in the rate list, from "115200" at 0 down to
        /// "1200" at 8. Any other string, including one with spaces, gives -1.
        /// </summary>
        public int ReturnBaudRateNum(string baudrate)
        {
            switch (baudrate)
            {
                case "115200":
                    return 0;
                case "57600":
                    return 1;
                case "38400":
                    return 2;
                case "19200":
                    return 3;
                case "14400":
                    return 4;
                case "9600":
                    return 5;
                case "4800":
                    return 6;
                case "2400":
                    return 7;
                case "1200":
                    return 8;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Inverse of ReturnBaudRateNum: index 5 gives 9600. Any index outside 0 to 8 gives -1.
        /// </summary>
        public int GetBaudRate(int num)
        {
            switch (num)
            {
                case 0:
                    return 115200;
                case 1:
                    return 57600;
                case 2:
                    return 38400;
                case 3:
                    return 19200;
                case 4:
                    return 14400;
                case 5:
                    return 9600;
                case 6:
                    return 4800;
                case 7:
                    return 2400;
                case 8:
                    return 1200;
                default:
                    return -1;
            }
        }
        #endregion

        #region 输入框框敲击数据发送
        /// <summary>
        /// 按Ctrl+Enter发送输入框内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // LButton (1), MButton (4) and Back (8) together make 13, which is the Enter key's
                // code, so this matches Ctrl+Enter.
                if (e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
                {
                    // The Enter key has already put a line break into the text box, so a trailing
                    // "\r\n" is removed before sending.
                    string strSend = GetTextBoxText(textBox_comsend);
                    if (strSend.EndsWith("\r\n")) strSend = strSend.Substring(0, strSend.Length - 2);
                    //发送数据             
                    waitReturn = false;
                    // If the port is closed, the method returns before the line break that Enter
                    // inserted is removed from the box.
                    if (!isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (needHexSend)
                    {
                        ButtonSendHexDataKey(strSend);
                    }
                    else
                    {
                        byte[] data;
                        // The text is encoded as UTF-8 and then converted to GB2312 bytes, so the
                        // device receives GB2312. A "\r\n" is appended first when addNewLine is
                        // set.
                        Encoding encoding = Encoding.GetEncoding("GB2312");
                        if (addNewLine)
                        {
                            data = Encoding.Convert(Encoding.UTF8, encoding, Encoding.UTF8.GetBytes(strSend + "\r\n"));
                        }
                        else
                        {
                            data = Encoding.Convert(Encoding.UTF8, encoding, Encoding.UTF8.GetBytes(strSend));
                        }
                        serialPort1.Write(data, 0, data.Length);
                        if (needDataSource)
                        {
                            // The echo reads the box again, so it still includes the line break
                            // that Enter inserted.
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                    }
                    textBox_comsend.BeginInvoke(new Action(() =>
                    {
                        // Removes the last two characters, the line break inserted by Enter, then
                        // puts the caret at the end and scrolls to it.
                        textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);
                        textBox_comsend.Focus();
                        textBox_comsend.Select(textBox_comsend.TextLength, 0); //设置光标的位置到文本尾 
                        textBox_comsend.ScrollToCaret();//滚动到光标处  
                    }));
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }
        #endregion
    }
}
