/*
 * Reads the device's current settings back over the serial AT-command link and copies them into
 * the form's per-channel and data-collection models. Each method sends a query with
 * SerialPortWrite, waits with AtCmdIsOK, and then pulls fields out of the reply text in strComRecv
 * with regular expressions. Parsed values go into chanParmArry (indexed 0–3 for channels 1–4),
 * dataCollect and pFunction. Parse problems are appended to strError instead of being thrown, so
 * one bad field does not stop the rest of a read. The firmware version in versionNumber sets how
 * many entries some LTE363 reads expect.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;//dll

namespace TALVEBEX
{
    public partial class LTE363 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Queries all secondary-server MQTT settings with one command and fills the R-prefixed
        /// MQTT fields of the four channel entries, plus the per-channel flags from the +BLOCKINFO
        /// line. Each channel's lines are found by the channel number at the end of the line, so
        /// the order of lines in the reply does not matter.
        /// </summary>
        private void ReadReserveMQTTParmeter()//读取MQTT副服务器参数
        {
            try
            {
                // One query returns every +IP2PORT, +CLIENT2ID, +USER2PWD and +BLOCKINFO line, so
                // all the matches below run against the same reply.
                SerialPortWrite("AT+MQTT2ALL?", true);
                // If the reply does not complete, the method returns before touching any channel
                // entry, so earlier values stay as they were.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 未读取到 MQTT副服务器 信息\r\n";
                    return;
                }

                Regex reg;
                Match ma;
                // Spaces are stripped into a local copy, so strComRecv itself is left unchanged,
                // unlike the other readers in this file. The patterns below are written without
                // spaces for that reason.
                string recv = strComRecv.Replace(" ", "");

                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),1");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttip1 = ma.Groups[1].Value;
                    chanParmArry[0].RMqttPort1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n");
                }


                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),2");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttip1 = ma.Groups[1].Value;
                    chanParmArry[1].RMqttPort1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n");
                }


                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),3");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttip1 = ma.Groups[1].Value;
                    chanParmArry[2].RMqttPort1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n");
                }

                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),4");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttip1 = ma.Groups[1].Value;
                    chanParmArry[3].RMqttPort1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n");
                }

                // Client IDs use the same trailing channel-number layout, with a single quoted
                // field ahead of the number.
                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",1");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 2)
                {
                    chanParmArry[0].RMqttClientId1 = ma.Groups[1].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n");
                }

                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",2");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 2)
                {
                    chanParmArry[1].RMqttClientId1 = ma.Groups[1].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n");
                }

                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",3");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 2)
                {
                    chanParmArry[2].RMqttClientId1 = ma.Groups[1].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n");
                }

                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",4");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 2)
                {
                    chanParmArry[3].RMqttClientId1 = ma.Groups[1].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n");
                }

                // Account and password are two quoted fields ahead of the channel number. Group 1
                // goes to RMqttAccount1 and group 2 to RMqttPassword1.
                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",1");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttAccount1 = ma.Groups[1].Value;
                    chanParmArry[0].RMqttPassword1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n");
                }


                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",2");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttAccount1 = ma.Groups[1].Value;
                    chanParmArry[1].RMqttPassword1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n");
                }

                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",3");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttAccount1 = ma.Groups[1].Value;
                    chanParmArry[2].RMqttPassword1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n");
                }


                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",4");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttAccount1 = ma.Groups[1].Value;
                    chanParmArry[3].RMqttPassword1 = ma.Groups[2].Value;
                }
                else
                {
                    strError += ("\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n");
                }




                // One line holds four single digits, one per channel in order. Each digit is
                // converted to an int and stored in CloseSubtopic1 of channels 1 to 4.
                reg = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                ma = reg.Match(recv);
                if (ma.Groups.Count == 5)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(ma.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(ma.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(ma.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(ma.Groups[4].Value);
                }
                else
                {
                    strError += ("\r\n 读取 屏蔽非订阅主题 错误\r\n");
                }


            }
            catch (Exception ex)
            {
                // Exceptions, such as a Convert.ToInt32 failure, end the read at that point. Only
                // the message is printed, so fields parsed before the failure keep their new
                // values.
                Printf("\r\n ReadReserveMQTTParmeter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reads the polling settings from one +POLL line into dataCollect and pFunction.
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
                // The reply is stripped of spaces in place, so strComRecv holds the compacted text
                // after this call.
                strComRecv = strComRecv.Replace(" ", "");   //删除空格
                // The three fields are a one-digit mode, a multi-digit polling time and a
                // one-digit flag. The trailing \r makes the last digit end the line.
                Regex reg = new Regex("\\+POLL:(\\d),(\\d+),(\\d)\\r");
                Match match = reg.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    // The mode is stored as an int and the polling time is kept as its digit
                    // string. The flag goes through MyConvert.StringToBool into
                    // pFunction.PollStrFormat.
                    dataCollect.PollMode = Convert.ToInt32(match.Groups[1].ToString());
                    dataCollect.PollingTime = match.Groups[2].ToString();
                    pFunction.PollStrFormat = MyConvert.StringToBool(match.Groups[3].ToString());
                }
                else
                {
                    strError += ("\r\n 读取 自定义轮询参数  错误\r\n");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n ReadPollParameter " + ex.Message.ToString());
            }


        }
        /// <summary>
        /// Reads the numbered polling strings into the parallel dataCollect arrays pollEn, pollCrc
        /// and pollStr. It has no try/catch, so exceptions reach the caller.
        /// </summary>
        private void Read_AT_POLLSTR_Parmeter()
        {
            SerialPortWrite("AT+POLLSTR?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 轮询参数 错误\r\n";
                return;
            }
            // Strips spaces in place so the patterns can be written without them.
            strComRecv = strComRecv.Replace(" ", "");   //删除空格

            Regex reg;
            Match match;
            int i = 0;
            int max = 0;
            // LTE363 firmware below version 389 reports 10 entries; any other device or version
            // reports 20. The loop indexes pollEn, pollStr and pollCrc up to this count, so those
            // arrays must hold at least 20 entries.
            if (equip == eName.LTE363 && versionNumber < 389)
            {
                max = 10;
            }
            else
            {
                max = 20;
            }
            for (i = 0; i < max; i++)
            {
                // The index is written into the pattern and followed directly by a colon. That
                // keeps +POLLSTR1 from also matching +POLLSTR10–+POLLSTR19. Group 1 is the enable
                // digit, group 2 the second digit and group 3 the quoted text, which excludes
                // double quotes and must end at a carriage return.
                string regGex = "\\+POLLSTR" + (i + 1).ToString() + ":(\\d),(\\d),\\\"([^\\\"]*)\\\"\r";
                reg = new Regex(regGex);
                match = reg.Match(strComRecv);

                // Entries whose line cannot be read simply keep their previous array values. No
                // error text is added here, unlike the other readers.
                if (match.Groups.Count == 4)
                {
                    dataCollect.pollEn[i] = MyConvert.StringToBool(match.Groups[1].Value.ToString());
                    dataCollect.pollStr[i] = match.Groups[3].Value.ToString();
                    // Group 2, not group 3, feeds pollCrc. The capture groups are taken out of
                    // order to fit the reply layout.
                    dataCollect.pollCrc[i] = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                }
            }



        }

        /// <summary>
        /// Reads each channel's HTTP mode flags, URL and header text from one query into
        /// chanParmArry. It has no try/catch, so a conversion failure propagates to the caller.
        /// </summary>
        private void Read_AT_HTTP_Parmeter()//读取HTTP参数
        {

            SerialPortWrite("AT+HTTPALL?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 HTTP参数 错误\r\n";
                return;

            }
            // Spaces are removed in place before any of the matches below.
            strComRecv = strComRecv.Replace(" ", "");   //删除空格

            Regex reg;
            Match match;




            // For channel 1 the line carries three single digits after the channel number. In
            // order they become HTTPMode1, HTTPHeadMode1 and HTTPReconnectMode1.
            reg = new Regex("\\+HTTPEN:1,(\\d),(\\d),(\\d)\\r");
            match = reg.Match(strComRecv);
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

            reg = new Regex("\\+HTTPEN:2,(\\d),(\\d),(\\d)\\r");
            match = reg.Match(strComRecv);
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

            reg = new Regex("\\+HTTPEN:3,(\\d),(\\d),(\\d)\\r");
            match = reg.Match(strComRecv);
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

            reg = new Regex("\\+HTTPEN:4,(\\d),(\\d),(\\d)\\r");
            match = reg.Match(strComRecv);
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






            // URLs are sent with a length prefix. This first pattern only reads the length that
            // follows the channel number.
            reg = new Regex("\\+HTTPURL:1,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                // The length is then written into a second pattern, so exactly that many
                // characters are taken after the comma. [\s\S] matches any character, including
                // commas, quotes and line breaks. For example, +HTTPURL:1,5,abcde… gives len 5 and
                // the URL abcde.
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[0].HTTPURL1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    // The message separates a length that was read but whose content could not be
                    // taken from the case below, where even the length was missing.
                    strError += "\r\n 读取 通道1 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道1 URL   错误\r\n";
            }

            reg = new Regex("\\+HTTPURL:2,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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

            reg = new Regex("\\+HTTPURL:3,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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



            reg = new Regex("\\+HTTPURL:4,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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





            // Header text uses the same two-step, length-prefixed read as the URL. The captured
            // characters go to HTTPHeadInformation1 for each channel.
            reg = new Regex("\\+HTTPHEAD:1,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPHEAD:1,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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



            reg = new Regex("\\+HTTPHEAD:2,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPHEAD:2,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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



            reg = new Regex("\\+HTTPHEAD:3,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPHEAD:3,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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


            reg = new Regex("\\+HTTPHEAD:4,(\\d+),");
            match = reg.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int len = Convert.ToInt32(match.Groups[1].ToString());
                reg = new Regex("\\+HTTPHEAD:4,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                match = reg.Match(strComRecv);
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
        /// Reads serial port 2 settings, then the GPS settings, into pFunction. The two queries are
        /// independent: if the first fails, the second is still sent.
        /// </summary>
        private void ReadGPSInformation() //数据点采集--串口2 GPS
        {


            try
            {
                //第一步 读波特率等数据
                SerialPortWrite("AT+UART2CFG?", true);


                Regex reg;
                Match match;
                string recv;
                // A failed UART2CFG reply only records an error and falls through to the GPS query
                // instead of returning.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += ("\r\n 读取 串口2   错误\r\n");
                }
                else
                {

                    recv = strComRecv.Replace(" ", "");
                    // The five fields are work mode, baud rate, data length, parity and stop bit.
                    // Only the baud field may have more than one digit.
                    reg = new Regex("\\+UART2CFG:(\\d),(\\d+),(\\d),(\\d),(\\d)");
                    match = reg.Match(recv);
                    if (match.Groups.Count == 6)
                    {
                        pFunction.SerialPort2WorkMode = Convert.ToInt32(match.Groups[1].ToString());
                        // The baud digits go through ReturnBaudRateNum rather than straight
                        // conversion. The other four fields are stored as plain ints.
                        pFunction.SerialPort2BaudRate = ReturnBaudRateNum(match.Groups[2].ToString());
                        pFunction.SerialProt2DataLen = Convert.ToInt32(match.Groups[3].ToString());
                        pFunction.SerialPort2Parity = Convert.ToInt32(match.Groups[4].ToString());
                        pFunction.SerialPort2Stopbit = Convert.ToInt32(match.Groups[5].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 串口2   错误\r\n");
                    }
                }


                //第二步读 GPS 相关参数
                SerialPortWrite("AT+GPSCFG?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += ("\r\n 读取 GPS参数   错误\r\n");
                }
                else
                {

                    // The first three fields may have several digits, and the last has one. Spaces
                    // are stripped from a local copy, so strComRecv is not modified here.
                    reg = new Regex("\\+GPSCFG:(\\d+),(\\d+),(\\d+),(\\d)");
                    recv = strComRecv.Replace(" ", "");
                    match = reg.Match(recv);
                    if (match.Groups.Count == 5)
                    {
                        // The first field is a bit mask. Bits 0 to 5 set GPS0 to GPS5 in turn. For
                        // example, 5 (binary 101) sets GPS0 and GPS2 and clears the other four.
                        int val = Convert.ToInt32(match.Groups[1].Value);
                        pFunction.GPS0 = MyConvert.IntToBool(val & 1);
                        pFunction.GPS1 = MyConvert.IntToBool(val & 0x02);
                        pFunction.GPS2 = MyConvert.IntToBool(val & 0x04);
                        pFunction.GPS3 = MyConvert.IntToBool(val & 0x08);
                        pFunction.GPS4 = MyConvert.IntToBool(val & 0x10);
                        pFunction.GPS5 = MyConvert.IntToBool(val & 0x20);
                        // Group 2 goes to GPS7 and group 3 to GPS6, so the reply order and the
                        // property numbering do not line up. GPS8 is the last digit, stored as an
                        // int.
                        pFunction.GPS7 = match.Groups[2].Value;
                        pFunction.GPS6 = match.Groups[3].Value;
                        pFunction.GPS8 = Convert.ToInt32(match.Groups[4].Value);


                    }
                    else
                    {
                        strError += ("\r\n 读取 GPS参数   错误\r\n");
                    }
                }

            }
            catch (Exception ex)
            {
                // The method name is prefixed to the printed message so the failing reader can be
                // told apart in the log.
                Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Reads the full JSON data-point setup, command by command, into dataCollect, then
        /// refreshes the data-point view. It returns true when it reaches the end and false if any
        /// exception is thrown. Unlike the readers above, it matches the raw reply, so every
        /// pattern keeps the space after the colon.
        /// </summary>
        private bool ReadJsonParmeter()//数据点数据采集--Json设置中的数据
        {

            try
            {

                Regex reg;
                Match match;
                string regGex;


                #region//1.读基本数据格式转换     格式在248页：  AT+JSONCFG:<PackNum>,<Endble>,"<Key>",<DataForm>
                int i; 
                int max = 10;
                // LTE363 firmware below version 401 has 10 data points and everything else has
                // 128. The first value of max is always overwritten here. The same count drives
                // all three per-point loops, so dataCollect.dP must have at least 128 entries.
                if (equip == eName.LTE363 && versionNumber < 401)
                {
                    max = 10;
                }
                else
                {
                    max = 128;
                }



                //格式在264页：  ipqmuiqcha_AT_CMD_AT+JSONCFG?TALVEBEX_V521.xls
                SerialPortWrite("AT+JSONCFG?", true);
                // If the first query's reply completes, the query is sent again and the second
                // reply is the one parsed. If it does not complete, nothing is resent and the next
                // check simply waits again on the first query.
                if (AtCmdIsOK("\r\nOK\r\n", waitTime))//第一次可能会没数据？
                    SerialPortWrite("AT+JSONCFG?", true);

                // A full \r\nOK\r\n terminator is required here, not just "OK".
                if (AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    for (i = 0; i < max; i++)
                    {
                        // Each point's line has its 1-based index, an enable digit, a quoted key
                        // and two digits. The fourth group is captured but not stored.
                        regGex = @"\+JSONCFG: " + (i + 1).ToString() + @",(\d),""([^""]*)"",(\d),(\d)\r\n";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            dataCollect.dP[i].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            dataCollect.dP[i].TxtKeyStr = match.Groups[2].Value.ToString();
                            dataCollect.dP[i].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                        }
                        else
                        {
                            // Points that cannot be read are reset to defaults rather than left as
                            // they were: disabled, key KeyStr plus the 1-based index, and source
                            // 0. Point 3 (i = 2), for example, gets KeyStr3.
                            dataCollect.dP[i].CboEn = 0;
                            dataCollect.dP[i].TxtKeyStr = "KeyStr" + (i+1).ToString();
                            dataCollect.dP[i].CboDFrom = 0;
                            // Errors are reported only for the 10-point layout. With 128 points,
                            // unused entries are expected to be absent and would otherwise flood
                            // strError.
                            if(max != 128)strError += ("\r\n 第"+i.ToString()+"路JSONCFG 读取错误\r\n");
                        }
                    }
                }
                else
                {
                    strError += "\r\n读取JSON基本参数错误";
                }
                #endregion



                #region//2.AT+REGCFG 数据点采集指令       数据转换62页
                //分别对应各路的数
                SerialPortWrite("AT+REGCFG?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    for (i = 0; i < max; i++)
                    {
                        // There are 11 groups per point. The unused ones are group 4 and group 6.
                        // Group 8 is an optionally signed integer, and group 9 a quoted unit
                        // string.
                        regGex = @"\+REGCFG: " + (i + 1).ToString() + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),([\-]{0,1}[\d]{1,}),""([^""]*)"",(\d),(\d+)\r\n";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 12)
                        {
                            dataCollect.dP[i].TxtSAddr = match.Groups[1].Value.ToString();
                            // The value read is stored one lower. A reply of 3 becomes 2, which
                            // matches the default used below for unread points.
                            dataCollect.dP[i].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;

                            dataCollect.dP[i].TxtRAddr = match.Groups[3].Value.ToString();
                            dataCollect.dP[i].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                            dataCollect.dP[i].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                            // The signed value is shifted up by 9. For example, -2 becomes 7 and 0
                            // becomes 9, which is why the default below is 9.
                            dataCollect.dP[i].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                            dataCollect.dP[i].TxtUinit = match.Groups[9].Value.ToString();
                            dataCollect.dP[i].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                            dataCollect.dP[i].TxtNextDelay = match.Groups[11].Value.ToString();
                        }
                        else
                        {
                            // Defaults for an unread point: address 1, the same function setting
                            // as a reply of 3, register 101 plus the zero-based index, zero
                            // format, order and quote flag, and a 1000 next delay.
                            dataCollect.dP[i].TxtSAddr = "1";
                            dataCollect.dP[i].CboFNum = 2;

                            // Register defaults count up per point. Point 1 gets 101 and point 10
                            // gets 110.
                            dataCollect.dP[i].TxtRAddr = (101 + i).ToString();
                            dataCollect.dP[i].CboDFormat = 0;
                            dataCollect.dP[i].CboDOrder = 0;
                            dataCollect.dP[i].CboMult = 9;
                            dataCollect.dP[i].TxtUinit = "";
                            dataCollect.dP[i].CboIsQuoto = 0;
                            dataCollect.dP[i].TxtNextDelay = "1000";
                            if (max != 128) strError += ("\r\n 第" + i.ToString() + "路REGCFG 读取错误\r\n");
                        }
                    }
                }
                else
                {
                    strError += "\r\n读取JSON详细参数错误";
                }
                #endregion



                #region//3.JSONCUSTOMVALUE 插入数据   63页

                SerialPortWrite("AT+JSONCUSTOMVALUE?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    for (i = 0; i < max; i++)
                    {
                        // The index is followed directly by a comma, so +JSONCUSTOMVALUE: 1 cannot
                        // match the line for point 10. An unread point gets an empty string.
                        regGex = @"\+JSONCUSTOMVALUE: " + (i + 1).ToString() + @",""([^""]*)""";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            dataCollect.dP[i].uIputStr = match.Groups[1].Value.ToString();
                        }
                        else
                        {
                            dataCollect.dP[i].uIputStr = "";
                            if (max != 128) strError += ("\r\n 第" + i.ToString() + "路JSONCUSTOMVALUE 读取错误\r\n");
                        }
                    }
                }
                else
                {
                    strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";
                }
                #endregion



                #region//4.数据上报格式化 56页

                SerialPortWrite("AT+JSONFORMAT?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    // A single number for the whole packet, stored as an int in jsonPacketFormat.
                    regGex = @"\+JSONFORMAT: (\d+)\r\n";
                    reg = new Regex(regGex);
                    match = reg.Match(strComRecv);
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
                #endregion


                #region//5.数据点采集，JSON上报间隔    61页

                SerialPortWrite("AT+JSONPUBTIME?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    // The publish interval is kept as its digit string rather than converted.
                    regGex = @"\+JSONPUBTIME: (\d+)\r\n";
                    reg = new Regex(regGex);
                    match = reg.Match(strComRecv);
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

                #endregion

                // LTE363 firmware below version 402 skips the group interval, speed, time and
                // location reads entirely, so those dataCollect fields keep their previous values.
                // Other devices always read them.
                if (!(equip == eName.LTE363 && versionNumber < 402))
                {
                    #region//AT+JSONASKINTERVAL  组间隔

                    SerialPortWrite("AT+JSONASKINTERVAL?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        regGex = @"\+JSONASKINTERVAL: (\d+)\r\n";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            // The group interval is stored as text, like the publish interval.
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

                    #endregion



                    #region//7.JSONSPEED 添加 速度插入数据  64页

                    SerialPortWrite("AT+JSONSPEED?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // Speed insertion has an enable digit, a format digit and the quoted JSON
                        // key. The two digits become ints in jsonSpeedEn and jsonSpeedFormat.
                        regGex = @"\+JSONSPEED: (\d),(\d),""([^""]*)""\r\n";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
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

                    #endregion



                    #region//8.JSONTIME 添加时间戳  64页


                    SerialPortWrite("AT+JSONTIME?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // Timestamp insertion uses the same enable, format and quoted-key layout
                        // as speed.
                        regGex = @"\+JSONTIME: (\d),(\d),""([^""]*)""\r\n";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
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

                    #endregion




                    #region//9.JSONLOCATION 添加经纬度


                    SerialPortWrite("AT+JSONLOCATION?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // Location carries two quoted keys after the enable and format digits.
                        // They are stored as jsonLocationKey1 and jsonLocationKey2 in that order.
                        regGex = @"\+JSONLOCATION: (\d),(\d),""([^""]*)"",""([^""]*)""\r\n";
                        reg = new Regex(regGex);
                        match = reg.Match(strComRecv);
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

                    #endregion
                }



                // The selected point is reset to the first one before the view is refreshed, so
                // the control and the label both start at point 1.
                dPIndex = 0;           //数据点的哪一项
                // This runs only after every query above, so the control receives the whole
                // freshly read dataCollect.
                dataPoint1.RefreshControl(dataCollect);
                // The label shows the 1-based point number, here always 1.
                dataCollect.LblJson = "第" + (dPIndex + 1).ToString() + "数据点";
                return true;
            }
            catch (Exception mn)
            {
                // The full exception text is printed, including its stack, not just the message as
                // in the other readers. The false return lets the caller tell that the read
                // stopped early.
                Printf("\r\n" + mn.ToString());
                return false;
            }
        }


    }
}
