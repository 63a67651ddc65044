/*
 * Reads the device's polling, HTTP, module and JSON data-point settings over the serial port with
 * AT queries. It also handles the serial receive event, the port list refresh, baud-rate index
 * mapping and manual sending from the send box. Each reader writes a query with SerialPortWrite
 * and waits with AtCmdIsOK. It then parses strComRecv with regular expressions and copies the
 * captured fields into dataCollect, chanParmArry or pFunction. strComRecv is filled by
 * serialPort1_DataReceived, which appends every received chunk, so the parsers work on text that
 * handler has already stored. Missing replies and unmatched lines are mostly reported by appending
 * text to strError rather than through return values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;


namespace TALVEBEX
{
    public partial class LTE272 : Form
    {
        #region AT通信函数

        /// <summary>
        /// Queries the four polling slots with AT+POLLSTR? and fills dataCollect.pollEn, pollCrc
        /// and pollStr at indexes 0 to 3. When no OK arrives within waitTime, all four slots are
        /// left untouched and one line is added to strError.
        /// </summary>
        void Read_AT_POLLSTR_Parmeter()
        {
            SerialPortWrite("AT+POLLSTR?", true);//发送的Cmd
            // AtCmdIsOK is given the text to wait for and waitTime; strComRecv is parsed only
            // after it returns true.
            if (AtCmdIsOK("OK", waitTime) == false)
            {
                strError += "\r\n 读取 轮询参数 错误\r\n";
            }
            else
            {
                // Spaces are stripped from the whole reply before matching, so the patterns below
                // contain none; this also removes any spaces inside the quoted poll strings.
                strComRecv = strComRecv.Replace(" ", "");
                //"+POLLSTR1:1,0,"abc123"（Modbus轮询1）
                //OK
                Regex POLLSTRn = null;
                Match PMatchn = null;
                for (int i = 0; i < 4; i++)
                {
                    // Builds the pattern for slot i+1: two single digits and a quoted string with
                    // no inner quote, followed by a carriage return. For example,
                    // +POLLSTR2:1,0,"abc123"\r gives pollEn[1] from 1, pollCrc[1] from 0 and
                    // pollStr[1] = abc123.
                    string POLLSTR_Parameter = "\\+POLLSTR" + (i + 1).ToString() + ":(\\d),(\\d),\\\"([^\\\"]*)\\\"\r";
                    POLLSTRn = new Regex(POLLSTR_Parameter);
                    PMatchn = POLLSTRn.Match(strComRecv);
                    if (PMatchn.Groups.Count == 4)
                    {
                        // Group 1 feeds pollEn and group 2 feeds pollCrc, so the write order below
                        // differs from the group order in the reply.
                        dataCollect.pollEn[i] = MyConvert.StringToBool(PMatchn.Groups[1].Value.ToString());
                        dataCollect.pollStr[i] = PMatchn.Groups[3].Value.ToString();
                        dataCollect.pollCrc[i] = MyConvert.StringToBool(PMatchn.Groups[2].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Reads the HTTP settings of four channels from one AT+HTTPALL? reply into chanParmArry[0]
        /// to [3]. It first takes the three mode digits of each +HTTPEN line, then the
        /// length-prefixed URL text and header text of each channel. Each field group has its own
        /// strError message, naming the channel number.
        /// </summary>
        void Read_AT_HTTP_Parmeter()
        {
            SerialPortWrite("AT+HTTPALL?", true);//发送的Cmd
            if (AtCmdIsOK("OK", waitTime) == false)
            {
                strError += "\r\n 读取 HTTP参数 错误\r\n";
            }
            else
            {
                //发送 AT+HTTPALL? 之后，会收到如下返回：
                //OK
                //+HTTPEN:1,0,1,1
                //+HTTPEN:2,0,1,1
                //+HTTPEN:3,0,1,1
                //+HTTPEN:4,0,1,1
                //+HTTPURL:1, 0,
                //+HTTPHEAD:1,21,
                //Hello world!
                //+HTTPURL:2, 0,
                //+HTTPHEAD:2,0,
                //+HTTPURL:3, 0,
                //+HTTPHEAD:3,0,
                //+HTTPURL:4, 0,
                //+HTTPHEAD:4,0,
                strComRecv = Regex.Replace(strComRecv, "\\+HTTP(?:EN:[^\\r\\n]*|(?:URL|HEAD): *\\d+ *, *\\d+ *,)", m => m.Value.Replace(" ", ""));
                #region 1
                // By this point spaces have been removed from each +HTTPEN line and from the
                // +HTTPURL/+HTTPHEAD prefixes up to their second comma, so +HTTPURL:1, 0, becomes
                // +HTTPURL:1,0,. The pattern needs three single digits and a carriage return:
                // +HTTPEN:1,0,1,1\r gives HTTPMode1 0, HTTPHeadMode1 1 and HTTPReconnectMode1 1
                // for channel 1.
                Regex HTTPEN_0 = new Regex("\\+HTTPEN:1,(\\d),(\\d),(\\d)\\r");
                Match Match_HTTPEN_0 = HTTPEN_0.Match(strComRecv);
                if (Match_HTTPEN_0.Groups.Count == 4)
                {
                    chanParmArry[0].HTTPMode1 = Convert.ToInt32(Match_HTTPEN_0.Groups[1].ToString());
                    chanParmArry[0].HTTPHeadMode1 = Convert.ToInt32(Match_HTTPEN_0.Groups[2].ToString());
                    chanParmArry[0].HTTPReconnectMode1 = Convert.ToInt32(Match_HTTPEN_0.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道1 HTTP参数   错误\r\n";
                }
                #endregion
                #region 2
                // Channels 2 to 4 repeat the channel 1 parse, differing only in the channel number
                // in the pattern and the chanParmArry index, which is that number minus one.
                Regex HTTPEN_1 = new Regex("\\+HTTPEN:2,(\\d),(\\d),(\\d)\\r");
                Match Match_HTTPEN_1 = HTTPEN_1.Match(strComRecv);
                if (Match_HTTPEN_1.Groups.Count == 4)
                {
                    chanParmArry[1].HTTPMode1 = Convert.ToInt32(Match_HTTPEN_1.Groups[1].ToString());
                    chanParmArry[1].HTTPHeadMode1 = Convert.ToInt32(Match_HTTPEN_1.Groups[2].ToString());
                    chanParmArry[1].HTTPReconnectMode1 = Convert.ToInt32(Match_HTTPEN_1.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 HTTP参数   错误\r\n";
                }
                #endregion
                #region 3
                Regex HTTPEN_2 = new Regex("\\+HTTPEN:3,(\\d),(\\d),(\\d)\\r");
                Match Match_HTTPEN_2 = HTTPEN_2.Match(strComRecv);
                if (Match_HTTPEN_2.Groups.Count == 4)
                {
                    chanParmArry[2].HTTPMode1 = Convert.ToInt32(Match_HTTPEN_2.Groups[1].ToString());
                    chanParmArry[2].HTTPHeadMode1 = Convert.ToInt32(Match_HTTPEN_2.Groups[2].ToString());
                    chanParmArry[2].HTTPReconnectMode1 = Convert.ToInt32(Match_HTTPEN_2.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 HTTP参数   错误\r\n";
                }
                #endregion
                #region 4
                Regex HTTPEN_3 = new Regex("\\+HTTPEN:4,(\\d),(\\d),(\\d)\\r");
                Match Match_HTTPEN_3 = HTTPEN_3.Match(strComRecv);
                if (Match_HTTPEN_3.Groups.Count == 4)
                {
                    chanParmArry[3].HTTPMode1 = Convert.ToInt32(Match_HTTPEN_3.Groups[1].ToString());
                    chanParmArry[3].HTTPHeadMode1 = Convert.ToInt32(Match_HTTPEN_3.Groups[2].ToString());
                    chanParmArry[3].HTTPReconnectMode1 = Convert.ToInt32(Match_HTTPEN_3.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 HTTP参数   错误\r\n";
                }
                #endregion
                #region URL1
                // Two-step read: this first pattern only captures the decimal length after
                // +HTTPURL:1, so the second pattern can be built with that exact count.
                Regex HTTPURL_0 = new Regex("\\+HTTPURL:1,(\\d+),");
                Match Match_HTTPURL_0 = HTTPURL_0.Match(strComRecv);
                if (Match_HTTPURL_0.Groups.Count == 2)
                {
                    // Example: +HTTPURL:1,5,ab,cd gives 5, the rebuilt pattern takes the five
                    // characters after the comma, and HTTPURL1 becomes ab,cd.
                    int URL_Num = Convert.ToInt32(Match_HTTPURL_0.Groups[1].ToString());
                    // The length read by the first match sets the exact character count taken
                    // after the comma, so commas, spaces or line breaks inside the URL are kept.
                    // Spaces were only stripped from the line prefixes, so a URL containing
                    // spaces is kept as the device sent it. A count of 0 builds {0}
                    // and yields an empty URL.
                    HTTPURL_0 = new Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + URL_Num.ToString() + "})");
                    Match_HTTPURL_0 = HTTPURL_0.Match(strComRecv);
                    if (Match_HTTPURL_0.Groups.Count == 3)
                    {
                        chanParmArry[0].HTTPURL1= Match_HTTPURL_0.Groups[2].Value.ToString();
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
                #endregion
                #region URL2
                // URLs for channels 2 to 4 use the same two-step length read, stored into
                // chanParmArry[1] to [3].
                Regex HTTPURL_1 = new Regex("\\+HTTPURL:2,(\\d+),");
                Match Match_HTTPURL_1 = HTTPURL_1.Match(strComRecv);
                if (Match_HTTPURL_1.Groups.Count == 2)
                {
                    int URL_Num1 = Convert.ToInt32(Match_HTTPURL_1.Groups[1].ToString());
                    HTTPURL_1 = new Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + URL_Num1.ToString() + "})");
                    Match_HTTPURL_1 = HTTPURL_1.Match(strComRecv);
                    if (Match_HTTPURL_1.Groups.Count == 3)
                    {
                        chanParmArry[1].HTTPURL1 = Match_HTTPURL_1.Groups[2].Value.ToString();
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
                #endregion
                #region URL3
                Regex HTTPURL_2 = new Regex("\\+HTTPURL:3,(\\d+),");
                Match Match_HTTPURL_2 = HTTPURL_2.Match(strComRecv);
                if (Match_HTTPURL_2.Groups.Count == 2)
                {
                    int URL_Num2 = Convert.ToInt32(Match_HTTPURL_2.Groups[1].ToString());
                    HTTPURL_2 = new Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + URL_Num2.ToString() + "})");
                    Match_HTTPURL_2 = HTTPURL_2.Match(strComRecv);
                    if (Match_HTTPURL_2.Groups.Count == 3)
                    {
                        chanParmArry[2].HTTPURL1 = Match_HTTPURL_2.Groups[2].Value.ToString();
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
                #endregion
                #region URL4
                Regex HTTPURL_3 = new Regex("\\+HTTPURL:4,(\\d+),");
                Match Match_HTTPURL_3 = HTTPURL_3.Match(strComRecv);
                if (Match_HTTPURL_3.Groups.Count == 2)
                {
                    int URL_Num3 = Convert.ToInt32(Match_HTTPURL_3.Groups[1].ToString());
                    HTTPURL_3 = new Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + URL_Num3.ToString() + "})");
                    Match_HTTPURL_3 = HTTPURL_3.Match(strComRecv);
                    if (Match_HTTPURL_3.Groups.Count == 3)
                    {
                        chanParmArry[3].HTTPURL1 = Match_HTTPURL_3.Groups[2].Value.ToString();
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
                #endregion
                #region HTTPHEAD1
                // Header text uses the same length-prefixed read. The counted characters start
                // right after the second comma, so a line break the device sends before the text
                // counts toward the length and becomes part of HTTPHeadInformation1.
                Regex HTTPHEAD_0 = new Regex("\\+HTTPHEAD:1,(\\d+),");
                Match Match_HTTPHEAD_0 = HTTPHEAD_0.Match(strComRecv);
                if (Match_HTTPHEAD_0.Groups.Count == 2)
                {
                    int URL_HEAD_Num = Convert.ToInt32(Match_HTTPHEAD_0.Groups[1].ToString());
                    HTTPHEAD_0 = new Regex("\\+HTTPHEAD:1,(\\d+),([\\s\\S]{" + URL_HEAD_Num.ToString() + "})");
                    Match_HTTPHEAD_0 = HTTPHEAD_0.Match(strComRecv);
                    if (Match_HTTPHEAD_0.Groups.Count == 3)
                    {
                        chanParmArry[0].HTTPHeadInformation1 = Match_HTTPHEAD_0.Groups[2].Value.ToString();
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
                #endregion
                #region HTTPHEAD2
                // Headers for channels 2 to 4 follow the channel 1 header read, differing only in
                // the channel number and array index.
                Regex HTTPHEAD_1 = new Regex("\\+HTTPHEAD:2,(\\d+),");
                Match Match_HTTPHEAD_1 = HTTPHEAD_1.Match(strComRecv);
                if (Match_HTTPHEAD_1.Groups.Count == 2)
                {
                    int URL_HEAD_Num1 = Convert.ToInt32(Match_HTTPHEAD_1.Groups[1].ToString());
                    HTTPHEAD_1 = new Regex("\\+HTTPHEAD:2,(\\d+),([\\s\\S]{" + URL_HEAD_Num1.ToString() + "})");
                    Match_HTTPHEAD_1 = HTTPHEAD_1.Match(strComRecv);
                    if (Match_HTTPHEAD_1.Groups.Count == 3)
                    {
                        chanParmArry[1].HTTPHeadInformation1 = Match_HTTPHEAD_1.Groups[2].Value.ToString();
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
                #endregion
                #region HTTPHEAD3
                Regex HTTPHEAD_2 = new Regex("\\+HTTPHEAD:3,(\\d+),");
                Match Match_HTTPHEAD_2 = HTTPHEAD_2.Match(strComRecv);
                if (Match_HTTPHEAD_2.Groups.Count == 2)
                {
                    int URL_HEAD_Num2 = Convert.ToInt32(Match_HTTPHEAD_2.Groups[1].ToString());
                    HTTPHEAD_2 = new Regex("\\+HTTPHEAD:3,(\\d+),([\\s\\S]{" + URL_HEAD_Num2.ToString() + "})");
                    Match_HTTPHEAD_2 = HTTPHEAD_2.Match(strComRecv);
                    if (Match_HTTPHEAD_2.Groups.Count == 3)
                    {
                        chanParmArry[2].HTTPHeadInformation1 = Match_HTTPHEAD_2.Groups[2].Value.ToString();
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
                #endregion
                #region HTTPHEAD4
                Regex HTTPHEAD_3 = new Regex("\\+HTTPHEAD:4,(\\d+),");
                Match Match_HTTPHEAD_3 = HTTPHEAD_3.Match(strComRecv);
                if (Match_HTTPHEAD_3.Groups.Count == 2)
                {
                    int URL_HEAD_Num3 = Convert.ToInt32(Match_HTTPHEAD_3.Groups[1].ToString());
                    HTTPHEAD_3 = new Regex("\\+HTTPHEAD:4,(\\d+),([\\s\\S]{" + URL_HEAD_Num3.ToString() + "})");
                    Match_HTTPHEAD_3 = HTTPHEAD_3.Match(strComRecv);
                    if (Match_HTTPHEAD_3.Groups.Count == 3)
                    {
                        chanParmArry[3].HTTPHeadInformation1 = Match_HTTPHEAD_3.Groups[2].Value.ToString();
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
                #endregion
            }
        }

        /// <summary>
        /// Reads the module settings with seven queries in a fixed order: version, work mode,
        /// address, air speed, power, and the TX and RX frequency, all stored into pFunction. A
        /// missing OK or an unmatched reply adds its own strError line and the next query still
        /// runs. An exception jumps to the catch and skips every query after it.
        /// </summary>
        void ReadLoraInformation()
        {
            try
            {
                SerialPortWrite("AT+MODCGMR", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 Lora版本号 错误\r\n";
                }
                else
                {
                    // The version reply is matched without removing spaces, so any space after
                    // +MODVERSION: stays in MODCGMRText; every later reply has its spaces stripped
                    // first.
                    string text = strComRecv;
                    // (.*) stops before a line feed, and backtracking leaves the last \r of the
                    // line for the pattern's \r, so the capture is the rest of the version line.
                    Regex versionRegex = new Regex("\\+MODVERSION:(.*)\\r");
                    Match mach = versionRegex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.MODCGMRText = mach.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 Lora版本号   错误\r\n";
                    }
                }

                SerialPortWrite("AT+MODWORKMODE?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 Lora工作模式   错误\r\n";
                }
                else
                {
                    string text = strComRecv.Replace(" ", "");
                    // regex here is a form field shared by the queries below, not a local, and
                    // each query replaces it before use. Work mode must be a single digit, so
                    // +MODWORKMODE:2\r gives 2.
                    regex = new Regex("\\+MODWORKMODE:(\\d)\\r");
                    Match mach = regex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.MODWorkMode = Convert.ToInt32(mach.Groups[1].Value.ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 Lora工作模式   错误\r\n";
                    }
                }

                SerialPortWrite("AT+MODADDRESS?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 传输地址   错误\r\n";
                }
                else
                {
                    string text = strComRecv.Replace(" ", "");
                    // The address is kept as a digit string, so leading zeros survive:
                    // +MODADDRESS:0012\r stores 0012.
                    regex = new Regex("\\+MODADDRESS:(\\d+)\\r");
                    Match mach = regex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.MLADDR = mach.Groups[1].Value.ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 传输地址   错误\r\n";
                    }
                }

                SerialPortWrite("AT+AIRSPEED?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 空中速率   错误\r\n";
                }
                else
                {
                    string text = strComRecv.Replace(" ", "");
                    // Unlike work mode, air speed is captured with (.*) and then converted.
                    // Non-numeric text therefore raises a FormatException, which lands in the
                    // catch and skips the power and frequency reads.
                    regex = new Regex("\\+AIRSPEED:(.*)\\r");
                    Match mach = regex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.ConveyingSpeed = Convert.ToInt32(mach.Groups[1].Value.ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 空中速率   错误\r\n";
                    }
                }

                SerialPortWrite("AT+POWER?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 发射功率   错误\r\n";
                }
                else
                {
                    string text = strComRecv.Replace(" ", "");
                    // Power and both frequencies are stored as raw strings after space removal,
                    // with no numeric check.
                    regex = new Regex("\\+POWER:(.*)\\r");
                    Match mach = regex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.RadiatePower = mach.Groups[1].Value.ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 发射功率   错误\r\n";
                    }
                }

                SerialPortWrite("AT+TXFREQ?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 发射频段   错误\r\n";
                }
                else
                {
                    string text = strComRecv.Replace(" ", "");
                    regex = new Regex("\\+TXFREQ:(.*)\\r");
                    Match mach = regex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.RadiateFrequency = mach.Groups[1].Value.ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 发射频段   错误\r\n";
                    }
                }

                SerialPortWrite("AT+RXFREQ?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    strError += "\r\n 读取 接收频段   错误\r\n";
                }
                else
                {
                    string text = strComRecv.Replace(" ", "");
                    regex = new Regex("\\+RXFREQ:(.*)\\r");
                    Match mach = regex.Match(text);
                    if (mach.Groups.Count == 2)
                    {
                        pFunction.ReceiveFrequency = mach.Groups[1].Value.ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 接收频段   错误\r\n";
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is printed; values already written to pFunction
                // before the failure stay there.
                Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// 读取Json参数
        /// </summary>
        /// <returns></returns>
        bool ReadJsonParmeter()
        {
            // Reads the four JSON data points and the JSON packet options, then hands dataCollect
            // to dataPoint1. It returns true whenever no exception escapes, even if strError
            // gained messages. It returns false only after an exception, which is printed in full
            // with its stack trace.
            try
            {
                // readTimes is the number of data points, 4, and bounds each loop over
                // dataCollect.dP.
                int readTimes = 4;
                // AT+JSONCFG? is written once, and when that first reply contains the full
                // \r\nOK\r\n the query is written a second time. The wait that follows decides
                // whether parsing runs. If the first wait fails nothing is resent, and the outcome
                // rests on the second wait alone.
                SerialPortWrite("AT+JSONCFG?", true);//发送的Cmd
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == true)
                    SerialPortWrite("AT+JSONCFG?", true);
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == true)
                {
                    Match match;
                    Regex regex;
                    string pattern;

                    for (int i = 0; i < readTimes; i++)
                    {
                        // Unlike the other readers, spaces are not removed here, so the single
                        // space after the colon is part of the pattern. Example: +JSONCFG:
                        // 2,1,"temp",0,1\r\n sets dP[1].CboEn 1, TxtKeyStr temp and CboDFrom 0;
                        // the fourth digit is matched but not stored.
                        pattern = "\\+JSONCFG: " + (i + 1).ToString() + ",(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d)\\\r\\\n";
                        regex = new Regex(pattern);
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            dataCollect.dP[i].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            dataCollect.dP[i].TxtKeyStr = match.Groups[2].Value.ToString();
                            dataCollect.dP[i].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                        }
                        else
                        {
                            // Fallback for a data point: CboEn 0, key KeyStr1 to KeyStr4 by index,
                            // and CboDFrom 0.
                            dataCollect.dP[i].CboEn = 0;
                            dataCollect.dP[i].TxtKeyStr = "KeyStr" + (i + 1).ToString();
                            dataCollect.dP[i].CboDFrom = 0;

                            if (readTimes != 4) strError += "\r\n 第" + i.ToString() + "路JSONCFG 读取错误\r\n";
                        }
                    }
                }
                else
                {
                    strError += "\r\n读取JSON基本参数错误";
                }

                // The remaining queries wait for plain OK rather than the \r\nOK\r\n used for
                // JSONCFG.
                SerialPortWrite("AT+REGCFG?", true);//发送的Cmd
                if (AtCmdIsOK("OK", waitTime) == true)
                {
                    Match match;
                    Regex regex;
                    string pattern;

                    for (int i = 0; i < readTimes; i++)
                    {
                        // Eleven captures per data point; groups 4 and 6 are matched but not
                        // stored. Example: +REGCFG: 2,1,3,40001,0,2,0,1,-2,"C",1,500\r\n gives
                        // dP[1] TxtSAddr 1, CboFNum 2, TxtRAddr 40001, CboDFormat 2, CboDOrder 1,
                        // CboMult 7, TxtUinit C, CboIsQuoto 1 and TxtNextDelay 500.
                        pattern = "\\+REGCFG: " + (i + 1).ToString() + ",(\\d+),(\\d),(\\d+),(\\d),(\\d+),(\\d),(\\d),([\\-]{0,1}[\\d]{1,}),\\\"([^\\\"]*)\\\",(\\d),(\\d+)\\\r\\\n";
                        regex = new Regex(pattern);
                        match = regex.Match(strComRecv);//+REGCFG: 1,10,0,101,0,2,0,0,9,"",1,10  +REGCFG: 1,1,3,101,0,2,1,0,-6,"m",0,1
                        if (match.Groups.Count == 12)
                        {
                            dataCollect.dP[i].TxtSAddr = match.Groups[1].Value.ToString();
                            // The device value is shifted down by one, so 3 becomes index 2, which
                            // is the fallback used below.
                            dataCollect.dP[i].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                            dataCollect.dP[i].TxtRAddr = match.Groups[3].Value.ToString();
                            dataCollect.dP[i].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                            dataCollect.dP[i].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                            // The signed value is shifted up by nine: 0 maps to 9 (the fallback
                            // below), -9 maps to 0 and -2 maps to 7.
                            dataCollect.dP[i].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                            dataCollect.dP[i].TxtUinit = match.Groups[9].Value.ToString();
                            dataCollect.dP[i].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                            dataCollect.dP[i].TxtNextDelay = match.Groups[11].Value.ToString();
                        }
                        else
                        {
                            // Fallback values for this point: TxtSAddr 1, CboFNum 2, TxtRAddr 101
                            // to 104 by index, CboMult 9, empty unit and a TxtNextDelay of 1000.
                            dataCollect.dP[i].TxtSAddr = "1";
                            dataCollect.dP[i].CboFNum = 2;
                            dataCollect.dP[i].TxtRAddr = (101 + i).ToString();
                            dataCollect.dP[i].CboDFormat = 0;
                            dataCollect.dP[i].CboDOrder = 0;
                            dataCollect.dP[i].CboMult = 9;
                            dataCollect.dP[i].TxtUinit = "";
                            dataCollect.dP[i].CboIsQuoto = 0;
                            dataCollect.dP[i].TxtNextDelay = "1000";
                            if (readTimes != 4) strError +=  "\r\n 第" + i.ToString() + "路REGCFG 读取错误\r\n";
                        }
                    }
                }
                else
                {
                    strError += "\r\n读取JSON详细参数错误";
                }

                SerialPortWrite("AT+JSONCUSTOMVALUE?", true);//发送的Cmd
                if (AtCmdIsOK("OK", waitTime) == true)
                {
                    Match match;
                    Regex regex;
                    string pattern;

                    for (int i = 0; i < readTimes; i++)
                    {
                        // The quoted custom value may be empty and has no line-end requirement; an
                        // empty string is also the fallback.
                        pattern = "\\+JSONCUSTOMVALUE: " + (i + 1).ToString() + ",\\\"([^\\\"]*)\\\"";
                        regex = new Regex(pattern);
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            dataCollect.dP[i].uIputStr = match.Groups[1].Value.ToString();
                        }
                        else
                        {
                            dataCollect.dP[i].uIputStr = "";
                            if (readTimes != 4) strError += "\r\n 第" + i.ToString() + "路JSONCUSTOMVALUE 读取错误\r\n";
                        }
                    }

                }
                else
                {
                    strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";
                }

                SerialPortWrite("AT+JSONFORMAT?", true);//发送的Cmd
                if (AtCmdIsOK("OK", waitTime) == true)
                {
                    // The packet format is a decimal after a single space and must be followed by
                    // \r\n, so +JSONFORMAT: 1\r\n stores 1.
                    Regex regex = new Regex("\\+JSONFORMAT: (\\d+)\\r\\n");
                    Match match = regex.Match(strComRecv);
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

                SerialPortWrite("AT+JSONPUBTIME?", true);//发送的Cmd
                if (AtCmdIsOK("OK", waitTime) == true)
                {
                    // The publish interval is stored as its digit string, and so is the ask
                    // interval below.
                    Regex regex = new Regex("\\+JSONPUBTIME: (\\d+)\\r\\n");
                    Match match = regex.Match(strComRecv);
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

                // Which options are read depends on versionNumber. Devices that are not EC600 read
                // only the ask interval at 402 or above, and the speed, time and location options
                // below 402. When isEc600 is true, neither block runs.
                if ((isEc600 == false) && (versionNumber >= 402))// 版本 >= 402 且不是EC600
                {
                    SerialPortWrite("AT+JSONASKINTERVAL?", true);//发送的Cmd
                    if (AtCmdIsOK("OK", waitTime) == true)
                    {
                        Regex regex = new Regex("\\+JSONASKINTERVAL: (\\d+)\\r\\n");
                        Match match = regex.Match(strComRecv);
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
                }

                if ((isEc600 == false) && (versionNumber < 402))// 版本 小于 402 且不是EC600
                {
                    SerialPortWrite("AT+JSONSPEED?", true);//发送的Cmd
                    if (AtCmdIsOK("OK", waitTime) == true)
                    {
                        // Speed, time and location share one layout: an enable digit, a format
                        // digit, then quoted keys. Location carries two keys, so its match has
                        // five groups.
                        Regex regex = new Regex("\\+JSONSPEED: (\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                        Match match = regex.Match(strComRecv);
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

                    SerialPortWrite("AT+JSONTIME?", true);//发送的Cmd
                    if (AtCmdIsOK("OK", waitTime) == true)
                    {
                        Regex regex = new Regex("\\+JSONTIME: (\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                        Match match = regex.Match(strComRecv);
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

                    SerialPortWrite("AT+JSONLOCATION?", true);//发送的Cmd
                    if (AtCmdIsOK("OK", waitTime) == true)
                    {
                        Regex regex = new Regex("\\+JSONLOCATION: (\\d),(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"\r\n");
                        Match match = regex.Match(strComRecv);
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
                // After reading, dPIndex is reset to 0, dataPoint1.RefreshControl receives
                // dataCollect, and the label is set for data point 1.
                dPIndex = 0;
                dataPoint1.RefreshControl(dataCollect);
                dataCollect.LblJson = "第" + (dPIndex + 1).ToString() + "数据点";
                return true;
            }
            catch (System.Exception ex)
            {
                Printf("\r\n" + ex.ToString()); return false;
            }
        }
        #endregion



        #region 设备接口


        /// <summary>
        /// 外网初始化
        /// </summary>
        void ALYExternalParmeterLoad()
        {
            try
            {


            }
            catch (Exception ex)
            {
                Printf("\r\n ALYExternalParmeterLoad" + ex.Message.ToString());
            }
        }
        #endregion

        #region 非线程安全的方法
        /// <summary>
        /// 更新外网参数
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="IP"></param>
        /// <param name="Prot"></param>
        void ReLoadALYExternalParmeter(int Index, string IP, string Prot)
        {
            // Fills row Index of the IP and port boxes and selects mode 0 for an empty IP,
            // otherwise mode 1. It sets WinForms controls directly, so it has to run on the UI
            // thread.
            ALYServerIPBox[Index].Text = IP;
            ALYServerPortBox[Index].Text = Prot;
            if (IP== "") {
                ALYServerModeBox[Index].SelectedIndex = 0;
            }
            else {
                ALYServerModeBox[Index].SelectedIndex = 1;
            }


        }
        /// <summary>
        /// 异步改变ComboBox选项
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        void AsynchronousChangeComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                // Runs synchronously on the calling thread. Any exception, such as an index
                // outside the item range, is swallowed, and the selection stays as it was.
                Name.SelectedIndex = Index;
            }
            catch (Exception) { }

        }
        #endregion


        /// <summary>
        /// 串口事件函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // SerialPort raises this handler on a worker thread, not the UI thread. The early
                // return still passes through finally, so listening is reset.
                if (closing) return;			//如果正在关闭，忽略串口事件
                listening = true;				//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。
                // The 200 ms pause lets more of a reply arrive so it is read in fewer pieces. A
                // longer reply still comes over several events, and the pieces are joined in
                // strComRecv.
                System.Threading.Thread.Sleep(200);
                // Reads exactly the bytes waiting now; if none are waiting, an empty array is read
                // and nothing is added.
                int bytes = serialPort1.BytesToRead;
                byte[] buffer = new byte[bytes];
                serialPort1.Read(buffer, 0, bytes);
                if (isHexDisplay)
                {
                    // In hex mode the bytes are still decoded with the system default code page
                    // and appended, so the AT parsers work the same. Only the display changes, to
                    // two-digit hex pairs: OK\r\n shows as 4F 4B 0D 0A.
                    strComRecv += Encoding.Default.GetString(buffer);//累加字符串
                    if (needDataSource)
                        Printf("\r\n->" + "Rx:", SystemColors.WindowText);
                    for (int i = 0; i < bytes; i++)
                    {
                        Printf(buffer[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    string str = Encoding.Default.GetString(buffer);
                    // While waitReturn is true, the text is kept out of the display but is still
                    // appended to strComRecv below, so the readers can parse it.
                    if (waitReturn)
                    { }
                    else
                    {
                        if (needDataSource)
                            Printf("\r\n->" + "Rx" + str, SystemColors.WindowText);
                        else
                            Printf(str, SystemColors.WindowText);
                    }
                    strComRecv += str;          //累加字符串
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString() + "\r\n");			//显示失败
            }
            finally
            {
                listening = false;				//我用完了，ui可以关闭串口了。
            }
        }


        /// <summary>
        /// 选择型号进入函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button1_Click(object sender, EventArgs e)
        {
            try
            {
                //判断是不是UI线程
                if (OPenPort.InvokeRequired)
                {
                    // BeginInvoke only queues ChooseProductHandle on the UI thread and returns, so
                    // an exception thrown inside it is not caught by this try.
                    OPenPort.BeginInvoke(new Action(() =>
                    {
                        //执行 UI跨线程操作
                        ChooseProductHandle();
                    }));
                }
                else
                {
                    //执行 UI 操作
                    ChooseProductHandle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProduct " + ex.Message.ToString());
            }
        }


        /// <summary>
        /// 刷新串口列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RefreshPortButton_Click(object sender, EventArgs e)
        {
            try
            {//异步刷新端口
                // The refresh is queued on the UI thread and runs after this handler returns;
                // exceptions inside it are handled by AsynchrousRefreshPort itself.
                RefreshPortButton.BeginInvoke(new SpecialDelegate(AsynchrousRefreshPort));
            }
            catch (Exception ex)
            {
                Printf("\r\n RefreshPortButton_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步刷新端口
        /// </summary>
        void AsynchrousRefreshPort()
        {
            try
            {
                // Clearing first drops the old list. Each added name re-selects index 0, so after
                // the loop the first port listed is selected; with no ports the list stays empty.
                comboBox_comport.Items.Clear();
                foreach (string s in SerialPort.GetPortNames())			//获取所有串口，添加到combobox
                {
                    comboBox_comport.Items.Add(s);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AsynchrousRefreshPort" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// 返回波特率切换项
        /// </summary>
        /// <param name="baudrate"></param>
        /// <returns></returns>
        public int ReturnBaudRateNum(string baudrate)
        {
            // Maps a baud-rate text to its position in a fixed descending list from 115200 to
            // 1200. GetBaudRate is the reverse, so ReturnBaudRateNum("9600") gives 5 and
            // GetBaudRate(5) gives 9600. Any other text, including a number with spaces, gives -1,
            // and both switches must be changed together.
            switch (baudrate)
            {
                case "115200": return (0);
                case "57600": return (1);
                case "38400": return (2);
                case "19200": return (3);
                case "14400": return (4);
                case "9600": return (5);
                case "4800": return (6);
                case "2400": return (7);
                case "1200": return (8);
                default: return (-1);
            }
        }


        /// <summary>
        /// 获取波特率在任务栏的序号
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public int GetBaudRate(int num)
        {
            // A position outside 0 to 8 returns -1, which is not a baud rate, so callers have to
            // check for it.
            switch (num)
            {
                case 0: return (115200);
                case 1: return (57600);
                case 2: return (38400);
                case 3: return (19200);
                case 4: return (14400);
                case 5: return (9600);
                case 6: return (4800);
                case 7: return (2400);
                case 8: return (1200);

                default: return (-1);
            }
        }

        /// <summary>
        /// 用户输入按键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes the modifiers, so only the exact Ctrl+Enter combination sends;
                // Ctrl+Shift+Enter or Enter alone do nothing here.
                if (e.KeyData == (Keys.Control | Keys.Enter))//按下快捷键时
                {
                    string str = GetTextBoxText(textBox_comsend);
                    // One trailing \r\n is cut from the text that is sent. For example, AT\r\n is
                    // sent as AT, with a fresh \r\n added only when addNewLine is set.
                    if (str.EndsWith("\r\n"))
                        str = str.Substring(0, str.Length - 2);
                    // waitReturn is cleared before the port check, so replies are shown in the
                    // receive area from now on even when nothing is sent.
                    waitReturn = false;//串口不再接受远程的回文
                    if (isSerialPortOpen == false)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    // In hex mode the stripped text goes to ButtonSendHexDataKey; the GB2312
                    // conversion and the echo below apply only to text mode.
                    if (needHexSend)
                    {
                        ButtonSendHexDataKey(str);//按下快捷键发送
                    }
                    else
                    {
                        byte[] sdbuf;
                        // The text is converted from UTF-8 into GB2312 bytes before being written, so
                        // characters outside GB2312 are replaced.
                        Encoding gb2312 = Encoding.GetEncoding("GB2312");
                        if (addNewLine)
                        {
                            sdbuf = Encoding.Convert(Encoding.UTF8, gb2312, Encoding.UTF8.GetBytes(str + "\r\n"));
                        }
                        else
                        {
                            sdbuf = Encoding.Convert(Encoding.UTF8, gb2312, Encoding.UTF8.GetBytes(str));
                        }
                        serialPort1.Write(sdbuf, 0, sdbuf.Length);//按下快捷键键发送
                        // The echo shows the box text read again, including any trailing \r\n that
                        // was cut from the sent bytes.
                        if (needDataSource)
                        {
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                    }
                    // Queued on the UI thread, this drops the last two characters of the box (the
                    // \r\n when the text ends with one), then puts the caret at the end and
                    // scrolls to it. It runs in hex mode too, but not when the port is closed,
                    // because of the return above.
                    textBox_comsend.BeginInvoke(new Action(() =>
                    {
                        textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);
                        textBox_comsend.Focus();
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);//光标定位到文本最后
                        textBox_comsend.ScrollToCaret();//滚动到光标处
                    }));
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }
    }
}
