/*
 * Turns the text replies to a device's AT parameter queries into settings held by the form, and
 * sets WinForms control values from any thread. The Read methods each take a reply string and pick
 * fields out of it with one regular expression per command and per channel. Channels 1 to 4 map to
 * chanParmArry indexes 0 to 3, and other settings go into dataCollect and pFunction. The methods
 * have error texts for strError and print exceptions through Printf. serialPort1_DataReceived
 * appends each chunk read from serialPort1 to the shared strComRecv string and uses the closing
 * and listening flags. The Load helpers check InvokeRequired, queue the matching Asynchronous
 * method with BeginInvoke when called off the UI thread, and discard any exception.
 */
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
    public partial class IO_83X : Form
    {
        #region 读取AT   -  串口参数
        /// <summary>
        ///  读取预留MQTT 参数
        /// </summary>
        /// <param name="strComRecv"></param>
        void ReadReserveMQTTParmeter_363E(string strComRecv)
        {
            // Spaces outside double quotes are stripped before matching, so a quoted client ID,
            // account or password keeps its spaces. A conversion error is caught below, so fields
            // set before the failure keep their new values.
            try
            {
                // Both are reused for every command below. Each pattern is built anew and searched
                // over the whole reply, so the commands may appear in any order.
                Regex r;
                Match m;

                String ti = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);

                // Channel 1 reserve server. The number after the last comma picks the channel, so
                // the ,2 to ,4 patterns below fill chanParmArry[1] to [3]. The greedy (.*) cannot
                // cross a line break and stretches to the last quote, comma, port, comma, 1 on its
                // line. Example: +IP2PORT:"h",1883,1 gives RMqttip1 "h" and RMqttPort1 "1883".
                r = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),1");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttip1 = m.Groups[1].Value;
                    chanParmArry[0].RMqttPort1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n";


                r = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),2");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttip1 = m.Groups[1].Value;
                    chanParmArry[1].RMqttPort1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n";

                r = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),3");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttip1 = m.Groups[1].Value;
                    chanParmArry[2].RMqttPort1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n";
                r = new Regex(@"\+IP2PORT:\""(.*)\"",(\d+),4");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttip1 = m.Groups[1].Value;
                    chanParmArry[3].RMqttPort1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n";


                // Client ID per channel, picked by the trailing channel number in the same way as
                // IP2PORT. The surrounding quotes are not part of the stored value.
                r = new Regex(@"\+CLIENT2ID:\""(.*)\"",1");
                m = r.Match(ti);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[0].RMqttClientId1 = m.Groups[1].Value;
                }
                else
                    strError += "\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n";

                r = new Regex(@"\+CLIENT2ID:\""(.*)\"",2");
                m = r.Match(ti);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[1].RMqttClientId1 = m.Groups[1].Value;
                }
                else
                    strError += "\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n";

                r = new Regex(@"\+CLIENT2ID:\""(.*)\"",3");
                m = r.Match(ti);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[2].RMqttClientId1 = m.Groups[1].Value;
                }
                else
                    strError += "\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n";
                r = new Regex(@"\+CLIENT2ID:\""(.*)\"",4");
                m = r.Match(ti);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[3].RMqttClientId1 = m.Groups[1].Value;
                }
                else
                    strError += "\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n";



                // Account and password are two quoted fields followed by the channel number.
                // Example: +USER2PWD:"u","p",1 gives RMqttAccount1 "u" and RMqttPassword1 "p" for
                // chanParmArry[0].
                r = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",1");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttAccount1 = m.Groups[1].Value;
                    chanParmArry[0].RMqttPassword1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n";

                r = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",2");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttAccount1 = m.Groups[1].Value;
                    chanParmArry[1].RMqttPassword1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n";
                r = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",3");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttAccount1 = m.Groups[1].Value;
                    chanParmArry[2].RMqttPassword1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n";
                r = new Regex(@"\+USER2PWD:\""(.*)\"",\""(.*)\"",4");
                m = r.Match(ti);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttAccount1 = m.Groups[1].Value;
                    chanParmArry[3].RMqttPassword1 = m.Groups[2].Value;
                }
                else
                    strError += "\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n";


                // Two patterns read the same four flags. r needs the label text and four tabs in
                // front of +BLOCKINFO, and r1 takes the bare command. m is tested first. Each (\d)
                // is one digit and they go to channels 1 to 4 in order, so +BLOCKINFO:1,0,0,1 sets
                // CloseSubtopic1 to 1, 0, 0 and 1.
                r = new Regex(@"MQTT屏蔽订阅\t\t\t\t\+BLOCKINFO:(\d),(\d),(\d),(\d)");
                Regex r1 = new Regex(@"\+BLOCKINFO:(\d),(\d),(\d),(\d)");
                m = r.Match(ti);
                Match m1 = r1.Match(ti);
                if (m.Groups.Count == 5)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(m.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(m.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(m.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(m.Groups[4].Value);
                }
                else if (m1.Groups.Count == 5)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(m1.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(m1.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(m1.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(m1.Groups[4].Value);
                }
                else
                    strError += "\r\n 读取 屏蔽非订阅主题 错误\r\n";
            }
            catch (Exception ex)
            {
                // Any exception, such as Convert.ToInt32 rejecting a field, ends the method here.
                // Only its message is printed, after the method name.
                Printf("\r\n ReadReserveMQTTParmeter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reads the polling mode, the polling time and the string-format flag from a single +POLL
        /// line.
        /// </summary>
        void ReadPollParameter_363E(string strComRecv)
        {
            try
            {
                
                // Every space is removed, which is harmless here because all POLL fields are
                // digits.
                strComRecv = strComRecv.Replace(" ", ""); ;
                // A carriage return must follow the third field. Example: "+POLL: 1, 1000, 0\r"
                // becomes "+POLL:1,1000,0\r", giving PollMode 1, PollingTime "1000" and
                // PollStrFormat converted from "0".
                Regex r = new Regex(@"\+POLL:(\d),(\d+),(\d)\r");
                Match m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    dataCollect.PollMode = Convert.ToInt32(m.Groups[1].ToString());
                    dataCollect.PollingTime = m.Groups[2].ToString();
                    // The polling time is also written to jsonInterval. ReadJsonParmeter_363E sets
                    // that field from +JSONASKINTERVAL too, so whichever of the two runs last
                    // decides its value.
                    dataCollect.jsonInterval = m.Groups[2].ToString();
                    pFunction.PollStrFormat = MyConvert.StringToBool(m.Groups[3].ToString());

                }
                else
                    strError += "\r\n 读取 自定义轮询参数  错误\r\n";
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadPollParameter " + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Reads numbered poll strings into dataCollect. Slot i holds command number i + 1.
        /// </summary>
        void Read_AT_POLLSTR_Parmeter_363E(string strComRecv)
        {
            // Removes every space before matching, including spaces inside the quoted poll
            // strings.
            strComRecv = strComRecv.Replace(" ", ""); ;
            Regex r;
            Match m;
            Int32 i = 0;
            Int32 pollMaxLength = 0;
            string stN;
            // versionNumber above 389, or Is363E, gives 20 poll strings; otherwise there are 10.
            // The pollEn, pollStr and pollCrc arrays must hold at least this many entries.
            if ((versionNumber > 389) || Is363E)
            {
                pollMaxLength = 20;
            }
            else
            {
                pollMaxLength = 10;
            }
            for (i = 0; i < pollMaxLength; i++)
            {
                // The colon right after the index keeps POLLSTR1 from matching POLLSTR10 to
                // POLLSTR19. Fields are enable, CRC flag and the quoted string, followed by a
                // carriage return. Example: +POLLSTR3:1,0,"AB"\r fills slot 2 with enable from
                // "1", CRC from "0" and string "AB".
                stN = @"\+POLLSTR" + (i + 1).ToString() + @":(\d),(\d),\""([^\""]*)\""\r";

                r = new Regex(stN);
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    dataCollect.pollEn[i] = MyConvert.StringToBool(m.Groups[1].Value.ToString());
                    dataCollect.pollStr[i] = m.Groups[3].Value.ToString();
                    dataCollect.pollCrc[i] = MyConvert.StringToBool(m.Groups[2].Value.ToString());
                }
            }

        }
        /// <summary>
        /// Reads the Modbus slave address and the threshold settings into dataCollect. All spaces
        /// are stripped, both lines need a carriage return after their last field, and neither line
        /// adds text to strError.
        /// </summary>
        void Read_AT_ModbusPanel_Parmeter_83X(string strComRecv)
        {
            strComRecv = strComRecv.Replace(" ", ""); ;
            Regex r;
            Match m;

            string stN;
            stN = @"\+SLAVEID:(\d+)\r";

            r = new Regex(stN);
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                dataCollect.slaveAddr = m.Groups[1].Value.ToString();
            }
            // One-digit mode, then low and high limits as unsigned digit strings. Example:
            // +THRESHOLD:1,10,90\r gives effectMode 1, low "10" and high "90".
            stN = @"\+THRESHOLD:(\d),(\d+),(\d+)\r";

            r = new Regex(stN);
            m = r.Match(strComRecv);

            if (m.Groups.Count == 4)
            {
                dataCollect.effectMode = Convert.ToInt16(m.Groups[1].Value.ToString());
                dataCollect.low = m.Groups[2].Value.ToString();
                dataCollect.high = m.Groups[3].Value.ToString();
            }

        }

        void Read_AT_HTTP_Parmeter_363E(string strComRecv)
        {
            // This method has no try/catch, so an exception from Convert.ToInt32 or Regex
            // propagates to the caller instead of being printed.
            string rawRecv = strComRecv;
            strComRecv = strComRecv.Replace(" ", ""); ;
            Regex r;
            Match m;

            // The channel number is fixed in each pattern. The three single digits are mode,
            // header mode and reconnect mode. Example: +HTTPEN:1,1,0,1\r fills chanParmArry[0]
            // with 1, 0 and 1.
            r = new Regex(@"\+HTTPEN:1,(\d),(\d),(\d)\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                chanParmArry[0].HTTPMode1 = Convert.ToInt32(m.Groups[1].ToString());
                chanParmArry[0].HTTPHeadMode1 = Convert.ToInt32(m.Groups[2].ToString());
                chanParmArry[0].HTTPReconnectMode1 = Convert.ToInt32(m.Groups[3].ToString());

            }
            else
                strError += "\r\n 读取 通道1 HTTP参数   错误\r\n";


            r = new Regex(@"\+HTTPEN:2,(\d),(\d),(\d)\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                chanParmArry[1].HTTPMode1 = Convert.ToInt32(m.Groups[1].ToString());
                chanParmArry[1].HTTPHeadMode1 = Convert.ToInt32(m.Groups[2].ToString());
                chanParmArry[1].HTTPReconnectMode1 = Convert.ToInt32(m.Groups[3].ToString());
            }
            else
                strError += "\r\n 读取 通道2 HTTP参数   错误\r\n";


            r = new Regex(@"\+HTTPEN:3,(\d),(\d),(\d)\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                chanParmArry[2].HTTPMode1 = Convert.ToInt32(m.Groups[1].ToString());
                chanParmArry[2].HTTPHeadMode1 = Convert.ToInt32(m.Groups[2].ToString());
                chanParmArry[2].HTTPReconnectMode1 = Convert.ToInt32(m.Groups[3].ToString());
            }
            else
                strError += "\r\n 读取 通道3 HTTP参数   错误\r\n";

            r = new Regex(@"\+HTTPEN:4,(\d),(\d),(\d)\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                chanParmArry[3].HTTPMode1 = Convert.ToInt32(m.Groups[1].ToString());
                chanParmArry[3].HTTPHeadMode1 = Convert.ToInt32(m.Groups[2].ToString());
                chanParmArry[3].HTTPReconnectMode1 = Convert.ToInt32(m.Groups[3].ToString());
            }
            else
                strError += "\r\n 读取 通道4 HTTP参数   错误\r\n";


            // URL and header contents are length-prefixed, so they are read in two passes. The
            // first pass gets the declared length. The second pass takes exactly that many
            // characters of the reply as sent (rawRecv, spaces kept) with [\s\S], so spaces,
            // commas, quotes and line breaks inside the value are kept.
            // Example: "+HTTPURL:1,5,abcde\r\n" gives "abcde".
            r = new Regex(@"\+HTTPURL:1,(\d+),");
            // The length pass runs on the space-stripped text, so spaces after the colon or around
            // the length field do not affect it.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                // The " ?" allows one space after the colon in the unstripped reply. A declared
                // length of 0 builds {0}, which matches an empty value.
                r = new Regex(@"\+HTTPURL: ?1,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[0].HTTPURL1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道1 URL内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道1 URL   错误\r\n";

            r = new Regex(@"\+HTTPURL:2,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPURL: ?2,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[1].HTTPURL1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道2 URL内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道2 URL   错误\r\n";

            r = new Regex(@"\+HTTPURL:3,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPURL: ?3,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].HTTPURL1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道3 URL内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道3 URL   错误\r\n";

            r = new Regex(@"\+HTTPURL:4,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPURL: ?4,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].HTTPURL1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道4 URL内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道4 URL   错误\r\n";

            // Header information uses the same two-pass, length-prefixed read as the URL and is
            // stored in HTTPHeadInformation1.
            r = new Regex(@"\+HTTPHEAD:1,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPHEAD: ?1,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[0].HTTPHeadInformation1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";

            r = new Regex(@"\+HTTPHEAD:2,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPHEAD: ?2,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[1].HTTPHeadInformation1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";

            r = new Regex(@"\+HTTPHEAD:3,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPHEAD: ?3,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].HTTPHeadInformation1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";

            r = new Regex(@"\+HTTPHEAD:4,(\d+),");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                Int32 length = Convert.ToInt32(m.Groups[1].ToString());
                r = new Regex(@"\+HTTPHEAD: ?4,(\d+),([\s\S]{" + length.ToString() + @"})");
                m = r.Match(rawRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].HTTPHeadInformation1 = m.Groups[2].Value.ToString();
                }
                else
                    strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
            }
            else
                strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";

        }
        /// <summary>
        /// Reads the second serial port setup and the GPS settings into pFunction from the
        /// space-stripped reply.
        /// </summary>
        void ReadGPSInformation_363E(string strComRecv)
        {
            try
            {
                Regex r;
                Match m;


                string stData = strComRecv.Replace(" ", ""); ;

                // Fields are work mode, baud rate, data length, parity and stop bit. Example:
                // +UART2CFG:0,9600,8,0,1 gives work mode 0, data length 8, parity 0 and stop bit
                // 1. The baud digits go through ReturnBaudRateNum instead of being stored as they
                // are.
                r = new Regex(@"\+UART2CFG:(\d),(\d+),(\d),(\d),(\d)");
                m = r.Match(stData);
                if (m.Groups.Count == 6)
                {
                    pFunction.SerialPort2WorkMode = Convert.ToInt32(m.Groups[1].ToString());
                    pFunction.SerialPort2BaudRate = ReturnBaudRateNum(m.Groups[2].ToString());
                    pFunction.SerialProt2DataLen = Convert.ToInt32(m.Groups[3].ToString());
                    pFunction.SerialPort2Parity = Convert.ToInt32(m.Groups[4].ToString());
                    pFunction.SerialPort2Stopbit = Convert.ToInt32(m.Groups[5].ToString());

                }
                else
                    strError += "\r\n 读取 串口2   错误\r\n";


                // The first GPSCFG field is a bit mask that is split into flags below. The other
                // three fields go to GPS7, GPS6 and GPS8, in that order.
                r = new Regex(@"\+GPSCFG:(\d+),(\d+),(\d+),(\d)");
                stData = strComRecv.Replace(" ", ""); ;
                m = r.Match(stData);
                if (m.Groups.Count == 5)
                {
                    Int32 num = Convert.ToInt32(m.Groups[1].Value);

                    // Bits 0 to 5 map to GPS0 to GPS5, and higher bits are ignored. Example: 37 is
                    // 0x25, so GPS0, GPS2 and GPS5 get the masked values 1, 4 and 32 and the other
                    // three get 0, each passed through IntToBool.
                    pFunction.GPS0 = MyConvert.IntToBool(num & 0x01);
                    pFunction.GPS1 = MyConvert.IntToBool(num & 0x02);
                    pFunction.GPS2 = MyConvert.IntToBool(num & 0x04);
                    pFunction.GPS3 = MyConvert.IntToBool(num & 0x08);
                    pFunction.GPS4 = MyConvert.IntToBool(num & 0x10);
                    pFunction.GPS5 = MyConvert.IntToBool(num & 0x20);

                    pFunction.GPS7 = m.Groups[2].Value;
                    pFunction.GPS6 = m.Groups[3].Value;
                    pFunction.GPS8 = Convert.ToInt32(m.Groups[4].Value);

                }
                else
                    strError += "\r\n 读取 GPS参数   错误\r\n";
            }
            catch (Exception ex)
            {
                // Only the message is printed. Fields set before the exception keep their new
                // values.
                Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reloads the per-point JSON and register settings plus three JSON-wide values. It returns
        /// true when the whole reply was processed without an exception.
        /// </summary>
        bool ReadJsonParmeter_363E(string strComRecv)
        {
            try
            {
                // Spaces outside double quotes are stripped; a quoted key, unit or custom value
                // keeps its spaces.
                strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
                Regex r;
                Match m;

                string regX;
                int productIndex;


                // 128 data points are read, so dataCollect.dP must hold at least 128 entries. The
                // first assignment of 10 is overwritten.
                Int32 jsonMaxLength = 10;
                jsonMaxLength = 128;

                for (productIndex = 0; productIndex < jsonMaxLength; productIndex++)
                {
                    // Per data point the fields are enable digit, quoted key, data-source digit
                    // and a fourth digit that is matched but not stored, ending in \r\n. The comma
                    // after the index keeps +JSONCFG:1, from matching +JSONCFG:10,. Example:
                    // +JSONCFG:2,1,"temp",0,0\r\n sets dP[1] CboEn 1, key "temp" and CboDFrom 0.
                    regX = @"\+JSONCFG:" + (productIndex + 1).ToString() + @",(\d),\""([^\""]*)\"",(\d),(\d)\r\n";
                    r = new Regex(regX);
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        dataCollect.dP[productIndex].CboEn = Convert.ToInt32(m.Groups[1].Value.ToString());
                        dataCollect.dP[productIndex].TxtKeyStr = m.Groups[2].Value.ToString();
                        dataCollect.dP[productIndex].CboDFrom = Convert.ToInt32(m.Groups[3].Value.ToString());
                    }
                    else
                    {
                        // Default for this slot: disabled, a key named KeyStr plus its 1-based
                        // number, and source 0.
                        dataCollect.dP[productIndex].CboEn = 0;
                        dataCollect.dP[productIndex].TxtKeyStr = "KeyStr" + (productIndex + 1).ToString();
                        dataCollect.dP[productIndex].CboDFrom = 0;
                    }


                }
                for (productIndex = 0; productIndex < jsonMaxLength; productIndex++)
                {
                    // Groups are slave address, function number, register address, an unstored
                    // field, data format, another unstored field, data order, a signed multiplier,
                    // quoted unit, quote flag and next delay, ending in \r\n.
                    regX = @"\+REGCFG:" + (productIndex + 1).ToString() + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),([\-]{0,1}[\d]{1,}),\""([^\""]*)\"",(\d),(\d+)\r\n";
                    r = new Regex(regX);
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 12)
                    {
                        dataCollect.dP[productIndex].TxtSAddr = m.Groups[1].Value.ToString();
                        // The function number is stored minus 1 as a combo index. For example,
                        // function 3 becomes CboFNum 2.
                        dataCollect.dP[productIndex].CboFNum = Convert.ToInt32(m.Groups[2].Value.ToString()) - 1;
                        dataCollect.dP[productIndex].TxtRAddr = m.Groups[3].Value.ToString();
                        dataCollect.dP[productIndex].CboDFormat = Convert.ToInt32(m.Groups[5].Value.ToString());
                        dataCollect.dP[productIndex].CboDOrder = Convert.ToInt32(m.Groups[7].Value.ToString());
                        // The multiplier may be negative and is shifted by 9 into a combo index:
                        // -2 gives 7, 0 gives 9 and 3 gives 12.
                        dataCollect.dP[productIndex].CboMult = Convert.ToInt32(m.Groups[8].Value.ToString()) + 9;
                        dataCollect.dP[productIndex].TxtUinit = m.Groups[9].Value.ToString();
                        dataCollect.dP[productIndex].CboIsQuoto = Convert.ToInt32(m.Groups[10].Value.ToString());
                        dataCollect.dP[productIndex].TxtNextDelay = m.Groups[11].Value.ToString();
                    }
                    else
                    {
                        // Default register row: slave 1, CboFNum 2, register 101 plus the slot
                        // index (slot 0 gets 101, slot 5 gets 106), multiplier index 9 and a next
                        // delay of 1000.
                        dataCollect.dP[productIndex].TxtSAddr = "1";
                        dataCollect.dP[productIndex].CboFNum = 2;
                        dataCollect.dP[productIndex].TxtRAddr = (101 + productIndex).ToString();
                        dataCollect.dP[productIndex].CboDFormat = 0;
                        dataCollect.dP[productIndex].CboDOrder = 0;
                        dataCollect.dP[productIndex].CboMult = 9;
                        dataCollect.dP[productIndex].TxtUinit = "";
                        dataCollect.dP[productIndex].CboIsQuoto = 0;
                        dataCollect.dP[productIndex].TxtNextDelay = "1000";
                    }
                }
                for (productIndex = 0; productIndex < jsonMaxLength; productIndex++)
                {
                    // Custom value per data point. Unlike the JSONCFG and REGCFG patterns, this
                    // one does not require \r\n after the closing quote.
                    regX = @"\+JSONCUSTOMVALUE:" + (productIndex + 1).ToString() + @",\""([^\""]*)\""";
                    r = new Regex(regX);
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        dataCollect.dP[productIndex].uIputStr = m.Groups[1].Value.ToString();
                    }
                    else
                        dataCollect.dP[productIndex].uIputStr = "";
                }

                // JSONFORMAT, JSONPUBTIME and JSONASKINTERVAL each carry one unsigned number
                // ending in \r\n.
                r = new Regex(@"\+JSONFORMAT:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    dataCollect.jsonPacketFormat = Convert.ToInt32(m.Groups[1].Value.ToString());
                }
                else
                    strError += "\r\n JSONFORMAT 读取错误\r\n";

                r = new Regex(@"\+JSONPUBTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    dataCollect.TxtJsonPubTime = m.Groups[1].Value.ToString();
                }
                else
                    strError += "\r\n JSON 上报间隔 读取错误\r\n";

                r = new Regex(@"\+JSONASKINTERVAL:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    dataCollect.jsonInterval = m.Groups[1].Value.ToString();
                }
                else
                    strError += "\r\n 数据点采集  组间隔 读取错误\r\n";

                // dPIndex goes back to 0 once every data point has been reloaded.
                dPIndex = 0;

                return true;

            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is printed. Returning false
                // tells the caller the reload stopped partway, with earlier slots already changed.
                Printf("\r\n" + ex.ToString());
                return false;

            }

        }

        void ALYExternalParmeterLoad()
        {

        }




        /// <summary>
        /// Fills the server IP and port boxes at Index and sets the mode box to 0 when IP is empty,
        /// otherwise to 1. It sets the controls directly, so it must run on the UI thread, and
        /// Index must be valid for all three arrays.
        /// </summary>
        void ReLoadALYExternalParmeter(int Index, string IP, string Prot)
        {
            ALYServerIPBox[Index].Text = IP;
            ALYServerPortBox[Index].Text = Prot;
            if (IP == "")
            {
                ALYServerModeBox[Index].SelectedIndex = 0;
            }
            else
            {
                ALYServerModeBox[Index].SelectedIndex = 1;
            }

        }


        /// <summary>
        /// Off the UI thread, BeginInvoke queues AsynchronousChangeComboText and returns without
        /// waiting, so the text may change after this call returns. Every exception is discarded.
        /// </summary>
        public void LoadComboBoxText(ComboBox Name, string Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxText(AsynchronousChangeComboText), Name, Index);
                }
                else
                {
                    Name.Text = Index;
                }
            }
            catch (Exception)
            {
            }
        }
        void AsynchronousChangeComboText(ComboBox Name, string Data)
        {
            try
            {
                Name.Text = Data;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An Index above Max becomes -1, which clears the selection; for example, Index 5 with Max
        /// 3 gives -1. An Index below -1, or at or past the item count, still makes SelectedIndex
        /// throw ArgumentOutOfRangeException. That exception is discarded and the selection stays
        /// as it was.
        /// </summary>
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index, int Max)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    if (Index <= Max)
                        Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                    else
                        Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, -1);
                }
                else
                {
                    Name.SelectedIndex = Index <= Max ? Index : -1;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// UI-thread half of both LoadComboBoxSelectedIndex overloads. An exception from an
        /// out-of-range index is discarded here.
        /// </summary>
        void AsynchronousChangeComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                Name.SelectedIndex = Index;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works like the overload above but without the Max check, so Index goes to SelectedIndex
        /// unchanged.
        /// </summary>
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                }
                else
                {
                    Name.SelectedIndex = Index;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Sets Checked from any thread, queuing AsynchronousChangeCheckBoxChecked when called off
        /// the UI thread. Exceptions are discarded.
        /// </summary>
        public void LoadCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeCheckBoxChecked(AsynchronousChangeCheckBoxChecked), Name, State);
                }
                else
                {
                    Name.Checked = State;
                }
            }
            catch (Exception)
            {
            }
        }
        public void AsynchronousChangeCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                Name.Checked = State;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets a text box from any thread in the same way as LoadComboBoxText. The queued update
        /// may land after this method returns.
        /// </summary>
        public void LoadTextBoxText(TextBox Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeTextBoxText(AsynchronousChangeTextBoxText), Name, Data);
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception)
            {
            }

        }
        void AsynchronousChangeTextBoxText(TextBox Name, string Data)
        {
            try
            {
                Name.Text = Data;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region 串口接口
        /// <summary>
        /// SerialPort raises this event on a secondary thread, not the UI thread. Received text is
        /// appended to strComRecv in both display modes.
        /// </summary>
        void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (closing) return;//如果正在关闭，忽略操作
                listening = true;//设置标记，说明已经开始处理数据
                // Waiting 200 ms gives more of a reply time to arrive, so one event reads a larger
                // chunk instead of a few bytes.
                System.Threading.Thread.Sleep(200);
                int n = serialPort1.BytesToRead;//先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致

                byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据
                serialPort1.Read(buf, 0, n);//读取缓冲数据

                // In hex mode the screen shows each byte as two hex digits and a space; for
                // example, bytes 0x4F 0x4B print "4F 4B ". strComRecv still receives the text
                // decoded with Encoding.Default.
                if (isHexDisplay)
                {
                    strComRecv += Encoding.Default.GetString(buf);
                    if (needDataSource == true)
                        Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < n; i++)
                    {
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);

                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    //适应多种编码方式，将接收到的数据重新编码。
                    String ts = Encoding.Default.GetString(buf);
                    // While waitReturn is true the reply is only collected in strComRecv and not
                    // shown. needDataSource adds the ->Rx prefix on a new line.
                    if (waitReturn == false)//等待返回信息时不显示
                    {
                        
                        if (needDataSource == true)
                            Printf("\r\n->Rx" + ts, SystemColors.WindowText);
                        else
                            Printf(ts, SystemColors.WindowText);

                    }

                    strComRecv += ts;
                }

            }
            catch (Exception ex)
            {

                // Only the message is printed, and the finally block still clears listening.
                Printf(ex.Message.ToString() + "\r\n");
            }
            finally
            {
                listening = false;//我用完了，ui可以关闭串口了。
            }
        }
        /// <summary>
        /// Click handlers run on the UI thread, so the direct ChooseProductHandle call is the usual
        /// path. When BeginInvoke is used instead, an exception inside ChooseProductHandle is
        /// raised later and is not caught by this try.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if(OPenPort.InvokeRequired)
                {
                    OPenPort.BeginInvoke(new Action(()=> { ChooseProductHandle(); })); 
                }
                else
                {
                    ChooseProductHandle();
                }
                
            }
            catch (System.Exception ex)
            {
                // Exceptions from the direct call are shown in a message box rather than through
                // Printf.
                MessageBox.Show("\r\n ChooseProduct " + ex.Message.ToString());
            }
        }

        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues AsynchrousRefreshPort to run on the UI thread after this
                // handler returns, so the click finishes first and an exception inside the refresh
                // is not caught here.
                RefreshPortButton.BeginInvoke(new SpecialDelegate(AsynchrousRefreshPort));

            }
            catch (Exception ex)
            {
                Printf("\r\n RefreshPortButton_Click" + ex.Message.ToString());
            }
        }


        #endregion
    }
}
