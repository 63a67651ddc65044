/*
 * Turns text replies from a serial-connected device into settings held in chanParmArry (four
 * channels), dataCollect and pFunction, and handles the serial receive event and a few form
 * events. The DataReceived handler appends received bytes to the shared strComRecv buffer. Readers
 * either parse a reply string they are given or, like ReadJSONSET, send an AT query, wait for OK
 * and then parse that buffer. Each parser strips spaces, runs one regex per channel or field,
 * stores the captures, and on a miss appends a line to strError and carries on. Typed lines are
 * sent to the port on Ctrl+Enter.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Text;
using System.Linq;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /********************************************************************************/
        private void analyse_deputy_mqtt_info(string strComRecv)
        {
            // Reads the second-server MQTT settings of all four channels from one reply. Each
            // setting is matched on its own, so a missing line only adds its own error text and
            // the other fields are still filled.
            try
            {
                Regex regex;
                System.Text.RegularExpressions.Match match;
                // Spaces are removed first so every pattern can assume unpadded fields. This also
                // removes any spaces inside the captured values.
                String strCOMRecv = strComRecv.Replace(" ", "");
                ///////////////////////////////////////////////////////////////////////////////////////////////
                //通道1
                regex = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),1");
                // Example: +IP2PORT:"host",1883,1 gives address host and port 1883 for channel 1.
                // The trailing ,1 to ,4 in each pattern picks which channel's line is matched.
                match = regex.Match(strCOMRecv);
                // The group count is compared with the pattern's captures plus one for the whole
                // match; anything else is treated as an absent reply line.
                if (match.Groups.Count == 3)
                {
                    // Both values are kept as strings; the port is not converted or range-checked
                    // here.
                    chanParmArry[0].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[0].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    // Misses are appended rather than thrown, so all failures of one read build up
                    // in strError.
                    strError += "\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n";
                }
                //通道2
                regex = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),2");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[1].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n";
                }
                //通道3
                regex = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),3");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[2].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n";
                }
                //通道4
                regex = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),4");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[3].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n";
                }
                //ClientID
                //通道1
                regex = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",1");
                // Client IDs use the same per-channel suffix with a single capture, so a count of
                // 2 means the line was found.
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[0].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n";
                }
                //通道2
                regex = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",2");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[1].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n";
                }
                //通道3
                regex = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",3");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[2].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n";
                }
                //通道4
                regex = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",4");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[3].RMqttClientId1 = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n";
                }
                //用户名，密码
                //通道1
                regex = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",1");
                // Both captures are greedy within one line, so the account and password split at
                // the last "," that still lets the closing ",N" match.
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[0].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n";
                }
                //通道2
                regex = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",2");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[1].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n";
                }
                //通道3
                regex = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",3");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[2].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n";
                }
                //通道4
                regex = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",4");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[3].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n";
                }
                //不订阅主题
                Regex r1 = new Regex("MQTT屏蔽订阅\\t\\t\\t\\t\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");//不订阅主题指令返回格式不统一，所以需要两种决断
                // r1 needs the label and four tabs before +BLOCKINFO, and r2 is the bare form.
                // Both are run, but r1 is checked first and r2 is used only when r1 fails.
                Regex r2 = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                match = r1.Match(strCOMRecv);
                System.Text.RegularExpressions.Match match2 = r2.Match(strCOMRecv);
                // Each flag is a single digit, one per channel in order, so +BLOCKINFO:1,0,0,1
                // sets CloseSubtopic1 to 1 for channels 1 and 4 and to 0 for channels 2 and 3.
                if (match.Groups.Count == 5)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(match.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(match.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(match.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(match.Groups[4].Value);
                }
                else if (match2.Groups.Count == 5)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(match2.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(match2.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(match2.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(match2.Groups[4].Value);
                }
                else
                {
                    strError += "\r\n 读取 屏蔽非订阅主题 错误\r\n";
                }
            }
            catch (Exception ex)
            {
                // A Convert failure lands here and skips every later assignment; fields already
                // set keep their new values.
                Printf("\r\n ReadReserveMQTTParmeter" + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Reads the custom polling settings and the polling strings. Unlike the MQTT reader, it
        /// uses the class-level regex and match fields, so it shares them with every other method
        /// that uses those fields.
        /// </summary>
        private void analyse_poll_info(string strComRecv)
        {
            try
            {
                // The parameter shadows the class field of the same name that DataReceived fills,
                // so only the passed-in text is changed here.
                strComRecv = strComRecv.Replace(" ", "");

                ///////////////////////////////////////////////////////////////////////////////////////////////
                regex = new Regex("\\+POLL:(\\d),(\\d+),(\\d)\\r");
                // The pattern needs a carriage return right after the third field. For example,
                // +POLL:1,500,0 followed by \r gives mode 1 and polling time "500", and passes "0"
                // to MyConvert.StringToBool for the format flag.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    dataCollect.PollMode = Convert.ToInt32(match.Groups[1].ToString());
                    dataCollect.PollingTime = match.Groups[2].ToString();
                    // The polling time is also written to jsonInterval, which analyse_json_info
                    // overwrites from +JSONASKINTERVAL when it runs later, so the value set last
                    // wins.
                    dataCollect.jsonInterval = match.Groups[2].ToString();
                    pFunction.PollStrFormat = MyConvert.StringToBool(match.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 自定义轮询参数  错误\r\n";
                }
                int i = 0;
                int n = 0;
                // The number of polling-string slots depends on the device: 20 for an unidentified
                // device reporting a version above 389 and for the 363E, 892CE and E39 models,
                // otherwise 10. pollEn, pollStr and pollCrc must hold at least n entries.
                if (equip == eName.Unknow && versionNumber > 389)
                {
                    n = 20;
                }
                else if (equip == eName.DRANOVAN_LTE_363E || equip == eName.DRANOVAN_LTE_892CE)
                {
                    n = 20;
                }
                else if (equip == eName.E39)
                {
                    n = 20;
                }
                else
                {
                    n = 10;
                }
                for (i = 0; i < n; i++)
                {
                    String s;
                    // For i = 2 this builds \+POLLSTR3:(\d),(\d),"([^"]*)" followed by \r. The
                    // quoted text may be empty but cannot contain a quote. The second field goes
                    // to pollCrc and the third to pollStr.
                    s = "\\+POLLSTR" + (i + 1).ToString() + ":(\\d),(\\d),\\\"([^\\\"]*)\\\"\r";
                    regex = new Regex(s);
                    match = regex.Match(strComRecv);
                    // A missing slot is skipped without an error line, leaving that index as it
                    // was before the call.
                    if (match.Groups.Count == 4)
                    {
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
        /// Reads per-channel HTTP mode flags, URL and header text. There is no try/catch here, so a
        /// conversion exception propagates to the caller.
        /// </summary>
        private void analyse_http_info(string strComRecv)
        {
            // As in the other readers, this changes only the local parameter, not the shared
            // buffer field.
            strComRecv = strComRecv.Replace(" ", "");

            ///////////////////////////////////////////////////////////////////////////////////////////////
            regex = new Regex("\\+HTTPEN:1,(\\d),(\\d),(\\d)\\r");
            // Each +HTTPEN line has the channel number first, then three single-digit settings
            // stored as mode, header mode and reconnect mode. For example, +HTTPEN:2,1,0,1 and \r
            // sets channel 2 to 1, 0 and 1.
            match = regex.Match(strComRecv);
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
            regex = new Regex("\\+HTTPEN:2,(\\d),(\\d),(\\d)\\r");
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
            regex = new Regex("\\+HTTPEN:3,(\\d),(\\d),(\\d)\\r");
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
            regex = new Regex("\\+HTTPEN:4,(\\d),(\\d),(\\d)\\r");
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
            //URL
            regex = new Regex("\\+HTTPURL:1,(\\d+),");
            // URLs are length-prefixed. The first pattern reads only the count, then a second
            // pattern takes exactly that many characters of any kind, including commas, quotes and
            // line breaks. Example: +HTTPURL:1,11,abc/def,ghi gives i = 11 and URL "abc/def,ghi".
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + i.ToString() + "})");
                match = regex.Match(strComRecv);
                // If fewer than i characters follow the comma, the content pattern fails and the
                // content error is recorded. A missing prefix records a different message.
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
            regex = new Regex("\\+HTTPURL:2,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
            regex = new Regex("\\+HTTPURL:3,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
            regex = new Regex("\\+HTTPURL:4,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
            //HTTPHEAD
            regex = new Regex("\\+HTTPHEAD:1,(\\d+),");
            // Header text uses the same count-then-content scheme as the URL, but both failure
            // branches append the same message.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPHEAD:1,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
            regex = new Regex("\\+HTTPHEAD:2,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPHEAD:2,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
            regex = new Regex("\\+HTTPHEAD:3,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPHEAD:3,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
            regex = new Regex("\\+HTTPHEAD:4,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int i = Convert.ToInt32(match.Groups[1].ToString());
                regex = new Regex("\\+HTTPHEAD:4,(\\d+),([\\s\\S]{" + i.ToString() + "})");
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
        /// Reads the second serial port settings and the GPS settings. The GPS block runs even if
        /// the serial block did not match.
        /// </summary>
        private void analyse_gps_info(string strComRecv)
        {
            try
            {
                Regex regex;
                System.Text.RegularExpressions.Match match;
                String strCOMRecv;
                /*************************************************************************************/
                //串口2
                regex = new Regex("\\+UART2CFG:(\\d),(\\d+),(\\d),(\\d),(\\d)");
                // The space removal is repeated before each block; both calls give the same string
                // from the unchanged parameter.
                strCOMRecv = strComRecv.Replace(" ", "");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 6)
                {
                    //1
                    pFunction.SerialPort2WorkMode = Convert.ToInt32(match.Groups[1].ToString());
                    // ReturnBaudRateNum turns the baud rate digits into a list index, so 9600
                    // becomes 5 and an unlisted rate becomes -1.
                    pFunction.SerialPort2BaudRate = ReturnBaudRateNum(match.Groups[2].ToString());
                    pFunction.SerialProt2DataLen = Convert.ToInt32(match.Groups[3].ToString());
                    pFunction.SerialPort2Parity = Convert.ToInt32(match.Groups[4].ToString());
                    pFunction.SerialPort2Stopbit = Convert.ToInt32(match.Groups[5].ToString());
                }
                else
                {
                    strError += "\r\n 读取 串口2   错误\r\n";
                }

                //GPS 升级样机使用该指令
                regex = new Regex("\\+GPSCFG:(\\d+),(\\d+),(\\d+),(\\d)");
                strCOMRecv = strComRecv.Replace(" ", "");
                match = regex.Match(strCOMRecv);
                if (match.Groups.Count == 5)
                {

                    //2
                    Int32 i = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.GPS0 = MyConvert.IntToBool(i & 0x01);
                    pFunction.GPS1 = MyConvert.IntToBool(i & 0x02);
                    pFunction.GPS2 = MyConvert.IntToBool(i & 0x04);
                    pFunction.GPS3 = MyConvert.IntToBool(i & 0x08);
                    pFunction.GPS4 = MyConvert.IntToBool(i & 0x10);
                    pFunction.GPS5 = MyConvert.IntToBool(i & 0x20);
                    // The second field goes to GPS7 and the third to GPS6, both as strings; only
                    // the fourth is converted to an int.
                    pFunction.GPS7 = match.Groups[2].Value;
                    pFunction.GPS6 = match.Groups[3].Value;
                    pFunction.GPS8 = Convert.ToInt32(match.Groups[4].Value);
                }
                else
                {
                    strError += "\r\n 读取 GPS参数   错误\r\n";
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Queries the device with AT+JSONSET? and reads the reply from the shared receive buffer.
        /// It relies on DataReceived having appended the reply to strComRecv by the time AtCmdIsOK
        /// returns.
        /// </summary>
        private void ReadJSONSET()
        {
            try
            {
                Regex regex;
                System.Text.RegularExpressions.Match match;
                String ss;

                int TxtTimeOut = 10;
                int TxtTimeOutByteFrame = 20;

                /**********************************************轮询参数*********************************************/
                SerialPortWrite("AT+JSONSET?", true);
                // If OK does not arrive within waitTime, the method records an error and returns
                // without touching dataCollect.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 JSONSET 错误\r\n";
                    return;
                }
                // Here strComRecv is the class field, so removing spaces rewrites the shared
                // buffer itself.
                strComRecv = strComRecv.Replace(" ", "");
                ss = "\\+JSONSET:(\\d),(\\d)\\r";
                regex = new Regex(ss);
                match = regex.Match(strComRecv);
                // This block tests match.Success instead of a group count. The first field goes to
                // dataCollect.comboBox1 and the second is parsed into the local
                // TxtTimeOutByteFrame.
                if (match.Success)
                {
                    dataCollect.comboBox1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                    TxtTimeOutByteFrame = Convert.ToInt32(match.Groups[2].Value.ToString());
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
        /// Fills all 128 entries of dataCollect.dP from one large reply and reads three JSON-wide
        /// values. Each entry is written on every call: found lines supply values and missing ones
        /// get fixed defaults, so dP must have at least 128 elements. Returns true unless an
        /// exception is thrown, even when some lines were missing.
        /// </summary>
        private bool analyse_json_info(string strComRecv)
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");
                Regex regex;
                System.Text.RegularExpressions.Match match;
                String str;
                int i;
                /**************************************数据透传***********************************************/
                i = 128;
                for (int j = 0; j < i; j++)
                {
                    // The entry number is j + 1, so dP[0] is read from +JSONCFG:1, and the line
                    // must end with \r\n. Of the four captures, only the first three are stored.
                    str = "\\+JSONCFG:" + (j + 1).ToString() + ",(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d)\\\r\\\n";
                    regex = new Regex(str);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        dataCollect.dP[j].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                        dataCollect.dP[j].TxtKeyStr = match.Groups[2].Value.ToString();
                        dataCollect.dP[j].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                    }
                    else
                    {
                        // A missing entry gets these defaults: disabled, key name KeyStr plus the
                        // entry number (KeyStr1 for j = 0), and source 0.
                        dataCollect.dP[j].CboEn = 0;
                        dataCollect.dP[j].TxtKeyStr = "KeyStr" + (j + 1).ToString();
                        dataCollect.dP[j].CboDFrom = 0;
                    }
                }
                /**************************************数据点***********************************************/
                for (int j = 0; j < i; j++)
                {
                    // The pattern has eleven captures. The eighth may carry a leading minus sign,
                    // and the ninth is a quoted unit with no inner quotes.
                    str = "\\+REGCFG:" + (j + 1).ToString() + ",(\\d+),(\\d),(\\d+),(\\d),(\\d+),(\\d),(\\d),([\\-]{0,1}[\\d]{1,}),\\\"([^\\\"]*)\\\",(\\d),(\\d+)\\\r\\\n";
                    regex = new Regex(str);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 12)
                    {
                        // Captures 4 and 6 are matched but not stored.
                        dataCollect.dP[j].TxtSAddr = match.Groups[1].Value.ToString();
                        // The function number is stored one lower than the reply, so a reply value
                        // of 3 selects index 2.
                        dataCollect.dP[j].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                        dataCollect.dP[j].TxtRAddr = match.Groups[3].Value.ToString();
                        dataCollect.dP[j].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                        dataCollect.dP[j].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                        // The multiplier value is offset by 9, so a reply of -2 becomes 7 and 0
                        // becomes 9. The default branch uses 9, which matches a reply of 0.
                        dataCollect.dP[j].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                        dataCollect.dP[j].TxtUinit = match.Groups[9].Value.ToString();
                        dataCollect.dP[j].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                        dataCollect.dP[j].TxtNextDelay = match.Groups[11].Value.ToString();
                    }
                    else
                    {
                        // A missing entry gets these defaults: slave address 1, function index 2,
                        // register 101 + j (101 for dP[0]), delay 1000, and 0 or empty for the
                        // rest.
                        dataCollect.dP[j].TxtSAddr = "1";
                        dataCollect.dP[j].CboFNum = 2;
                        dataCollect.dP[j].TxtRAddr = (101 + j).ToString();
                        dataCollect.dP[j].CboDFormat = 0;
                        dataCollect.dP[j].CboDOrder = 0;
                        dataCollect.dP[j].CboMult = 9;
                        dataCollect.dP[j].TxtUinit = "";
                        dataCollect.dP[j].CboIsQuoto = 0;
                        dataCollect.dP[j].TxtNextDelay = "1000";
                    }
                }

                /**************************************uinput输入值***********************************************/
                for (int j = 0; j < i; j++)
                {
                    // The custom value has no line-end requirement; a missing entry clears
                    // uIputStr to empty.
                    str = "\\+JSONCUSTOMVALUE:" + (j + 1).ToString() + ",\\\"([^\\\"]*)\\\"";
                    regex = new Regex(str);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        dataCollect.dP[j].uIputStr = match.Groups[1].Value.ToString();
                    }
                    else
                    {
                        dataCollect.dP[j].uIputStr = "";
                    }
                }
                //数据包格式
                regex = new Regex("\\+JSONFORMAT:(\\d+)\\r\\n");//\r\n表示换行。匹配数据包格式
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    dataCollect.jsonPacketFormat = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
                else
                {
                    strError += "\r\n JSONFORMAT 读取错误\r\n";
                }
                ////匹配JSON PUBTIME
                regex = new Regex("\\+JSONPUBTIME:(\\d+)\\r\\n");
                // The publish interval is kept as a digit string in TxtJsonPubTime, not converted.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    dataCollect.TxtJsonPubTime = match.Groups[1].Value.ToString();
                }
                else
                {
                    strError += "\r\n JSON 上报间隔 读取错误\r\n";
                }
                ////匹配轮询间隔
                regex = new Regex("\\+JSONASKINTERVAL:(\\d+)\\r\\n");
                // This overwrites any jsonInterval value that analyse_poll_info set from +POLL.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    dataCollect.jsonInterval = match.Groups[1].Value.ToString();
                }
                else
                {
                    strError += "\r\n 数据点采集  组间隔 读取错误\r\n";
                }
                // dPIndex is reset to 0 once all entries have been written.
                dPIndex = 0;
                return true;
            }
            catch (Exception ex)
            {
                // The full exception text is printed, not only the message. False tells the caller
                // the parse stopped part way; entries already written keep their values.
                Printf("\r\n" + ex.ToString());
                return false;
            }
        }

        /********************************************************************************/
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs when the port reports incoming data. It waits, reads whatever is buffered,
            // echoes it to the log and appends the decoded text to strComRecv, where the readers
            // above look for replies.
            try
            {
                // On closing the handler returns at once; the finally block still runs and sets
                // listening to false.
                if (closing) return;
                listening = true;
                // The 200 ms pause lets more of a reply arrive so it is read in fewer pieces, at
                // the cost of delaying this handler each time it fires.
                System.Threading.Thread.Sleep(200);
                // Only the bytes buffered at this moment are read; bytes arriving later raise
                // another event.
                int n = serialPort1.BytesToRead;
                byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据
                serialPort1.Read(buf, 0, n);//读取缓冲数据

                // In hex mode the bytes are still decoded with the system default code page and
                // appended to strComRecv, so parsers work in both display modes. Only the log
                // shows each byte as two hex digits, for example 0x0D as 0D.
                if (isHexDisplay)
                {
                    //十六进制显示
                    strComRecv += System.Text.Encoding.Default.GetString(buf);
                    if (needDataSource) Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < n; i++)
                    {
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    //直接按ASCII规则转换成字符串
                    string s = System.Text.Encoding.Default.GetString(buf);
                    // When waitReturn is true, the text is not echoed to the log but is still
                    // appended to strComRecv below.
                    if (waitReturn)
                    {
                        //发送数据，但不等待串口返回命令时
                    }
                    else
                    {
                        if (needDataSource) Printf("\r\n->Rx" + s, SystemColors.WindowText); else Printf(s, SystemColors.WindowText);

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
                // Clearing the flag in finally means an exception, or the early return on closing,
                // never leaves listening set.
                listening = false;//不管是否异常
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Runs ChooseProductHandle on the thread that owns OPenPort, posting it with
            // BeginInvoke when called from another thread. In that case an exception inside
            // ChooseProductHandle is raised later on the UI thread, not in this catch.
            try
            {
                if (OPenPort.InvokeRequired)
                {
                    OPenPort.BeginInvoke(new Action(() =>
                    {
                        ChooseProductHandle();
                    }
                    ));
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
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues AsynchrousRefreshPort on the UI thread, so the list is
                // rebuilt after this click handler returns.
                RefreshPortButton.BeginInvoke(new SpecialDelegate(AsynchrousRefreshPort));

            }
            catch (Exception ex)
            {
                Printf("\r\n RefreshPortButton_Click" + ex.Message.ToString());
            }

        }
        private void AsynchrousRefreshPort()
        {
            try
            {
                //clear the combobox items
                comboBox_comport.Items.Clear();
                // The list is cleared and refilled with the current port names. Setting
                // SelectedIndex inside the loop leaves the first port selected; with no ports the
                // box stays empty and no selection is made.
                foreach (string item in System.IO.Ports.SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(item);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AsynchrousRefreshPort" + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Maps a baud rate string to its list index, from 115200 at 0 down to 1200 at 8. Any other
        /// text, including a rate with spaces or a leading zero, returns -1.
        /// </summary>
        public int ReturnBaudRateNum(String baudrate)
        {
            switch (baudrate)
            {
                case "115200": return 0;
                case "57600": return 1;
                case "38400": return 2;
                case "19200": return 3;
                case "14400": return 4;
                case "9600": return 5;
                case "4800": return 6;
                case "2400": return 7;
                case "1200": return 8;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Inverse of ReturnBaudRateNum: index 5 gives 9600, and any index outside 0 to 8 gives -1.
        /// </summary>
        public int GetBaudRate(int num)
        {
            switch (num)
            {
                case 0: return 115200;
                case 1: return 57600;
                case 2: return 38400;
                case 3: return 19200;
                case 4: return 14400;
                case 5: return 9600;
                case 6: return 4800;
                case 7: return 2400;
                case 8: return 1200;
                default:
                    return -1;
            }
        }



        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The key mask LButton|MButton|Back is 1|4|8 = 13, the Enter key code, so this
                // fires on Ctrl+Enter with no other modifier.
                if (e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
                {
                    string Txtstr = GetTextBoxText(textBox_comsend);
                    // The Enter press has just added \r\n to the box. It is trimmed from the text
                    // sent here and removed from the box afterwards.
                    if (Txtstr.EndsWith("\r\n")) Txtstr = Txtstr.Substring(0, Txtstr.Length - 2);

                    waitReturn = false;//发送完数据默认不等待串口返回指令
                    // With the port closed, the method returns before the trailing \r\n is removed
                    // from the box.
                    if (!isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (needHexSend)
                    {
                        //发送十六进制处理。
                        ButtonSendHexDataKey(Txtstr);
                    }
                    else
                    {
                        //先进行编码转换，
                        Byte[] needSent;
                        // The text is encoded as UTF-8 and converted to GB2312 bytes. Characters
                        // GB2312 cannot represent go through the encoding's replacement fallback.
                        System.Text.Encoding gb2312 = Encoding.GetEncoding("GB2312");

                        // addNewLine adds \r\n before conversion, so the device receives a line
                        // ending only when that option is on.
                        if (addNewLine)
                        {
                            needSent = Encoding.Convert(Encoding.UTF8, gb2312, Encoding.UTF8.GetBytes(Txtstr + "\r\n"));
                        }
                        else
                        {
                            needSent = Encoding.Convert(Encoding.UTF8, gb2312, Encoding.UTF8.GetBytes(Txtstr));
                        }
                        serialPort1.Write(needSent, 0, needSent.Length);
                        if (needDataSource)
                        {
                            // The log shows the box text as it is now, which still holds the line
                            // break typed with Enter.
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }

                    }

                    // Queued on the UI thread after sending: this drops the last two characters,
                    // the line break added by Enter, then moves the caret to the end and scrolls
                    // to it.
                    textBox_comsend.BeginInvoke(new Action(() =>
                    {
                        textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);
                        textBox_comsend.Focus();
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);
                        textBox_comsend.ScrollToCaret();//滚动到光标处(不支持此功能，只控制外观)
                    }
                    ));
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }

        }

    }
}
