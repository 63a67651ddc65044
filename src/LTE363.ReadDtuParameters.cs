/*
 * Reads configuration back from an LTE363-family serial device and copies it into the form's
 * state. Per-channel settings go into the four entries of chanParmArry, and device-wide settings
 * go into pFunction. The query methods send an AT command through SerialPortWrite, call AtCmdIsOK
 * with the expected OK text and waitTime, then run regular expressions over the shared reply
 * buffer strComRecv. Read_AT_DTUALL_Parmeter parses a reply already held in that buffer without
 * sending anything. Problems are reported by appending text to strError rather than by return
 * values, and some steps remove spaces from strComRecv itself, so later readers of that buffer see
 * the stripped text.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Fills the four certificate text fields and AcrtCombox from the reply to the certificate
        /// query, handling one selector at a time against the same reply buffer. When AtCmdIsOK
        /// returns false, no field changes and nothing is added to strError, unlike the other
        /// readers in this class.
        /// </summary>
        private void Read_Certificate()
        {
            // The certificate query is sent only to LTE363 units whose version number is above
            // 368. Every other device or version leaves the certificate fields untouched.
            if ((eName.LTE363 == equip) && (368 < versionNumber))
            {
                SerialPortWrite("AT+CERTIFICATE?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                }
                else
                {
                    // Reply lines carry a slot number, an item selector, a declared length and a
                    // quoted body. Selector 1 feeds CacrtTextbox, 2 feeds CertTextbox, 3 feeds
                    // KeyTextbox and 4 feeds PasswordTextbox. (?s) lets the lazy body run across
                    // CR/LF, so a multi-line certificate stays in one capture. The body stops at
                    // the first closing quote.
                    Regex regex = new Regex("\\+CERTIFICATE: (\\d+),1,(\\d+),\\\"(?s)(.+?)\\\"");
                    // This matches the same selector with an empty quoted body. That form is
                    // tested before the non-empty pattern.
                    Regex regex2 = new Regex("\\+CERTIFICATE: (\\d+),1,(\\d+),\\\"\\\"");
                    // Both patterns search the whole buffer and keep only the first matching line,
                    // so if a selector appears on two lines, only the earlier one is used.
                    Match match = regex.Match(strComRecv);
                    Match match2 = regex2.Match(strComRecv);
                    // With an empty body, the lazy (.+?) in the non-empty pattern would take the
                    // closing quote as body text and read on to the next quote in the buffer,
                    // possibly on another reply line. Checking the empty form first keeps that
                    // run-on text out, and the field keeps its previous value.
                    if (match2.Success)
                    {
                    }
                    else if (match.Success)
                    {
                        // Every selector block writes AcrtCombox from its own reply line. When
                        // several items are present, the value from selector 4 is the one that
                        // remains.
                        pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());
                        // The body is kept only when its character count equals the declared
                        // length. For example, "+CERTIFICATE: 0,1,5,"abcde"" is accepted, while a
                        // declared 6 leaves CacrtTextbox as it was.
                        if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                        {
                            // Group 3 is the body without its quotes, so the length test counts
                            // only the characters between them.
                            pFunction.CacrtTextbox = match.Groups[3].Value.ToString();
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // No reply line for this selector clears the field. An empty quoted body,
                        // by contrast, keeps the previous text.
                        pFunction.CacrtTextbox = "";
                    }

                    // The same three-way handling repeats for selector 2, reusing regex, regex2,
                    // match and match2. The results feed CertTextbox.
                    regex = new Regex("\\+CERTIFICATE: (\\d+),2,(\\d+),\\\"(?s)(.+?)\\\"");
                    regex2 = new Regex("\\+CERTIFICATE: (\\d+),2,(\\d+),\\\"\\\"");
                    match = regex.Match(strComRecv);
                    match2 = regex2.Match(strComRecv);
                    if (match2.Success)
                    {
                    }
                    else if (match.Success)
                    {
                        pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());
                        if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                        {
                            pFunction.CertTextbox = match.Groups[3].Value.ToString();
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        pFunction.CertTextbox = "";
                    }
                    // Selector 3 goes the same way into KeyTextbox. An empty body keeps the old
                    // key, and a missing line clears it.
                    regex = new Regex("\\+CERTIFICATE: (\\d+),3,(\\d+),\\\"(?s)(.+?)\\\"");
                    regex2 = new Regex("\\+CERTIFICATE: (\\d+),3,(\\d+),\\\"\\\"");
                    match = regex.Match(strComRecv);
                    match2 = regex2.Match(strComRecv);
                    if (match2.Success)
                    {
                    }
                    else if (match.Success)
                    {
                        pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());
                        if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                        {
                            pFunction.KeyTextbox = match.Groups[3].Value.ToString();
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        pFunction.KeyTextbox = "";
                    }
                    // Selector 4 is handled last. When present and non-empty, its slot number is
                    // the AcrtCombox value that remains after this method.
                    regex = new Regex("\\+CERTIFICATE: (\\d+),4,(\\d+),\\\"(?s)(.+?)\\\"");
                    regex2 = new Regex("\\+CERTIFICATE: (\\d+),4,(\\d+),\\\"\\\"");
                    match = regex.Match(strComRecv);
                    match2 = regex2.Match(strComRecv);
                    if (match2.Success)
                    {
                    }
                    else if (match.Success)
                    {
                        pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());
                        if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                        {
                            pFunction.PasswordTextbox = match.Groups[3].Value.ToString();
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        pFunction.PasswordTextbox = "";
                    }
                }
            }
        }

        /// <summary>
        /// This parses one combined reply already held in strComRecv and fills the four entries of
        /// chanParmArry plus the shared pFunction fields. Each setting is matched on its own, so
        /// problems are appended to strError and the next setting is still read. Convert.ToInt32
        /// has no guard here, so a digit run too long for an int throws out of this method.
        /// Settings after that point are then not read.
        /// </summary>
        private void Read_AT_DTUALL_Parmeter()
        {
            Regex regex;
            Match match;
            // All spaces are removed from the shared reply buffer, not from a copy, so every
            // pattern below is written without the space after the colon. Code that reads
            // strComRecv after this sees the stripped text, including spaces that were inside
            // quoted values such as APN passwords or heartbeat data.
            strComRecv = strComRecv.Replace(" ", "");
            //工作模式
            regex = new Regex("\\+DTUMODE:(\\d),(\\d),(\\d),(\\d)\\r");
            // Each of the four fields must be a single digit, and the line must end with a
            // carriage return. A two-digit value, or a line ending in only a line feed, does not
            // match this pattern.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Capture i+1 holds the value for channel i, so the first field goes to
                    // chanParmArry[0].
                    chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[i + 1].Value.ToString());  //通道 1/2/3/4
                }
            }
            else
            {
                strError += "\r\n 读取 工作模式 错误\r\n";
            }
            //HEX模式
            regex = new Regex("\\+TCPHEX:(\\d),(\\d),(\\d),(\\d),(\\d)\\r");
            // The TCPHEX line carries five single digits. Only the first four are stored, one per
            // channel in order, and the fifth is matched but never read.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6)
            {
                chanParmArry[0].TCPHex1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[1].TCPHex1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[2].TCPHex1 = Convert.ToInt32(match.Groups[3].ToString());
                chanParmArry[3].TCPHex1 = Convert.ToInt32(match.Groups[4].ToString());
            }
            else
            {
                strError += "\r\n 读取 TCPHEX 错误\r\n";
            }
            //ModBus
            regex = new Regex("\\+TCPMODBUS:(\\d),(\\d),(\\d),(\\d)\\r");
            // The layout is four single digits closed by CR, as for DTUMODE. Group n goes to
            // chanParmArry[n-1].
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].TCPModbus1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[1].TCPModbus1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[2].TCPModbus1 = Convert.ToInt32(match.Groups[3].ToString());
                chanParmArry[3].TCPModbus1 = Convert.ToInt32(match.Groups[4].ToString());
            }
            else
            {
                strError += "\r\n 读取 TCPMODBUS 错误\r\n";
            }
            //UartCFG
            regex = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r");
            // The baud field may have several digits and is passed as text to ReturnBaudRateNum.
            // The data length, parity and stop-bit fields must each be one digit, so a line such
            // as +UARTCFG:115200,8,0,1 followed by CR fits.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                pFunction.comboBox_baud = ReturnBaudRateNum(match.Groups[1].Value.ToString());
                pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value.ToString());
                pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value.ToString());
                pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 串口1参数 错误\r\n";
            }
            //短信透传
            regex = new Regex("\\+WORKMODE:(\\d+)\\r");
            // A single number of any digit count is read here. Convert.ToInt32 throws for a run
            // too long for an int.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.MessageTransprant = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 短信透传工作模式 错误\r\n";
            }
            //回复短信
            regex = new Regex("\\+REVNUM:(\\\"[^\\\"]*\\\"),(\\d),(\\d)\r");
            // Group 1 keeps the surrounding quotes, which are then removed, and [^\"]* lets the
            // number be empty. The two trailing digits must be present for the line to match but
            // are not stored. The final \r is a literal carriage return in the C# string rather
            // than a regex escape, and it matches the same character.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                pFunction.PhoneNumber = match.Groups[1].Value.ToString().Replace("\"", "");
            }
            else
            {
                strError += "\r\n 读取 短信透传参数 错误\r\n";
            }
            //APN参数
            regex = new Regex("\\+CSTT:(\\\"[^\\\"]*\\\"),(\\\"[^\\\"]*\\\"),(\\\"[^\\\"]*\\\"),(\\d)\r");
            // Each of the three quoted fields may be empty, and its quotes are removed after
            // matching. For example, +CSTT:"cmnet","","",0 gives APNpoint "cmnet", an empty
            // account and password, and APNEncryptionMode 0.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                pFunction.APNpoint = match.Groups[1].Value.ToString().Replace("\"", "");
                pFunction.APNaccount = match.Groups[2].Value.ToString().Replace("\"", "");
                pFunction.APNPassword = match.Groups[3].Value.ToString().Replace("\"", "");
                pFunction.APNEncryptionMode = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 APN参数 错误\r\n";
            }
            //重连时间
            regex = new Regex("\\+RELINKTIME:(\\d+)\\r");
            // RelinkTime keeps the digits as text, so an over-long number cannot throw here. Range
            // checking is left to whatever reads the field.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 重连时间 错误\r\n";
            }

            //无网络连接超时重启
            regex = new Regex("\\+DSCTIME:(\\d+)\\r");
            // DSCTIME, ACKTIME and PORTTIME below use the same one-number-then-CR form as
            // RELINKTIME. Each is stored as text, with no conversion.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络连接超时重启 错误\r\n";
            }
            //下行超时重启
            regex = new Regex("\\+ACKTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.AckTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络下行超时重启时间 错误\r\n";
            }
            //上行超时重启
            regex = new Regex("\\+PORTTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.PortTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无串口上行超时重启时间 错误\r\n";
            }
            //TCP UDP 服务器 
            regex = new Regex("\\+DSCADDR:1,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            // In this reply the channel number comes first, followed by the quoted protocol, the
            // quoted host and the port. For example, +DSCADDR:2,"UDP","h",8080 gives
            // chanParmArry[1] dtulinkmode1 1, targetip1 "h" and targetport1 "8080".
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // Only "tcp", compared case-insensitively, maps to 0. Any other protocol text,
                // including an empty one, maps to 1.
                chanParmArry[0].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                // The port is kept as text, with no range check.
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n";
            }
            // Channels 2 to 4 repeat the same layout, each with its own leading channel digit.
            regex = new Regex("\\+DSCADDR:2,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[1].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[1].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 TCP/UDP 服务器 错误\r\n";
            }
            regex = new Regex("\\+DSCADDR:3,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            match = regex.Match(strComRecv);
            if (4 == match.Groups.Count)
            {
                chanParmArry[2].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[2].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[2].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 TCP/UDP 服务器 错误\r\n";
            }
            regex = new Regex("\\+DSCADDR:4,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[3].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[3].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 TCP/UDP 服务器 错误\r\n";
            }
            //心跳包
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",1\r");
            // Here the channel number is the last field, so each channel gets its own pattern
            // ending in that digit. For example, +KEEPALIVE:60,0,"ping",1 gives chanParmArry[0]
            // hearttime1 "60", heartformat1 0 and heart1 "ping". The interval is kept as text and
            // the format as an int.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[0].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 业务心跳包 错误\r\n";
            }
            // The heartbeat data may be an empty quoted string. That leaves heart1 empty rather
            // than unchanged.
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",2\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[1].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[1].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 业务心跳包 错误\r\n";
            }
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",3\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[2].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 业务心跳包 错误\r\n";
            }
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",4\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[3].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 业务心跳包 错误\r\n";
            }
            //注册包
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",1\r");
            // The mode, content and format fields are single digits, followed by the quoted
            // registration data and then the channel number last.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                // The content value is stored only when it is below 3. Larger values leave the
                // previous setting in place for this channel.
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3) chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[0].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 注册包 错误\r\n";
            }
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",2\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // For this channel the content value is stored as read, with no below-3 test.
                chanParmArry[1].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[1].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[1].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 注册包 错误\r\n";
            }
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",3\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[2].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3) chanParmArry[2].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[2].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 注册包 错误\r\n";
            }
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",4\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[3].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3) chanParmArry[3].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[3].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 注册包 错误\r\n";
            }
            //云参数
            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\r");
            // The cloud flag is one digit, followed by a quoted account and a quoted password,
            // either of which may be empty. The channel number is the final field.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[0].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 云参数 错误\r\n";
            }
            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[1].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 云参数 错误\r\n";
            }
            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[2].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[2].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 云参数 错误\r\n";
            }
            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[3].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[3].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 云参数 错误\r\n";
            }
            //自动重启
            regex = new Regex("\\+RESTIME:(\\d+)");
            // This pattern has no closing CR. The greedy \d+ still takes every digit, and the
            // value is kept as text.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RestarTime = match.Groups[1].Value;
            }
            else
            {
                strError += "\r\n 读取 定时重启参数 错误\r\n";
            }
            //副服务器
            regex = new Regex("\\+SECSERVER:(\\d),(\\d),(\\d),(\\d)");
            // This pattern has no closing CR. The four single digits map to ReserveMode1 of
            // channels 1 to 4 in order.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].ReserveMode1 = Convert.ToInt32(match.Groups[1].Value);
                chanParmArry[1].ReserveMode1 = Convert.ToInt32(match.Groups[2].Value);
                chanParmArry[2].ReserveMode1 = Convert.ToInt32(match.Groups[3].Value);
                chanParmArry[3].ReserveMode1 = Convert.ToInt32(match.Groups[4].Value);
            }
            else
            {
                strError += "\r\n 读取 副服务器参数 错误\r\n";
            }
            //tcpudp 副服务器 参数
            regex = new Regex("\\+DSC2ADDR:1,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
            // Unlike DSCADDR, these captures use greedy (.*). Because . does not match a line
            // feed, they stay on one line, but they can run past a quote to the last quote-comma
            // layout on that line. For example, +DSC2ADDR:1,"tcp","h",502 gives ReserveLinkMode1
            // 0, ReserveIP1 "h" and ReservePort1 "502".
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].ReserveLinkMode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[0].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[0].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道1 TCPUDP 副服务器 参数 错误\r\n";
            }
            // Channels 2 to 4 follow the same layout with their own leading channel digit.
            regex = new Regex("\\+DSC2ADDR:2,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].ReserveLinkMode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[1].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[1].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道2 TCPUDP 副服务器 参数 错误\r\n";
            }
            regex = new Regex("\\+DSC2ADDR:3,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].ReserveLinkMode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[2].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[2].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道3 TCPUDP 副服务器 参数 错误\r\n";
            }
            regex = new Regex("\\+DSC2ADDR:4,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].ReserveLinkMode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[3].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[3].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道4 TCPUDP 副服务器 参数 错误\r\n";
            }
        }
        /// <summary>
        /// This queries the per-channel switch for blocking topics that are not subscribed. Any
        /// exception is printed rather than rethrown, so the caller continues.
        /// </summary>
        private void Read_AT_ONENET_Parmeter()
        {
            // Everything, including the serial write, runs inside this try. An exception stops the
            // read, but values already copied into chanParmArry stay.
            try
            {
                SerialPortWrite("AT+BLOCKINFO?", true);
                // A missing OK is recorded, but the reply is still parsed.
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                {
                    strError += "\r\n 读取 BLOCKINFO 错误\r\n";
                }

                // This reply keeps its space after the colon, so the pattern includes it.
                Regex regex = new Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    // The four single digits map in order to channels 1 to 4.
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[4].Value);
                }
                else
                {
                    strError += "\r\n 读取 Onenet屏蔽非订阅主题 错误\r\n";
                }
            }
            catch (Exception ex)
            {
                // The exception is printed with its full text and the method returns normally.
                // Callers that need to know about it can only find out through strError.
                Printf("\r\n" + ex.ToString());
            }


        }

        /// <summary>
        /// This reads the WebSocket URL formats for supported firmware and then the HTTP URLs for
        /// all four channels. An exception stops the remaining reads and is only printed.
        /// </summary>
        private void Read_AT_WEBSOCKET_Parmeter()
        {
            // An exception here skips every later step, including the HTTP URL reads, while fields
            // assigned before it keep their new values.
            try
            {
                // The WebSocket query needs LTE363 from version 417, or DRANOVAN_LTE_363E or E39
                // from version 114. Older units skip straight to the HTTP URLs.
                if (((equip == eName.LTE363) && (417 <= versionNumber)) || ((equip == eName.DRANOVAN_LTE_363E) && (114 <= versionNumber)) || ((equip == eName.E39) && (114 <= versionNumber)))
                {
                    // When AtCmdIsOK returns false, the WebSocket fields keep their old values and
                    // no error text is added. Control then goes on to the HTTP URL query.
                    SerialPortWrite("AT+WEBSOCKET?", true);
                    if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                    {
                    }
                    else
                    {
                        // Spaces are stripped so the pattern can omit the one after the colon.
                        strComRecv = strComRecv.Replace(" ", "");
                        // The line must hold exactly four single digits and a closing CR, one
                        // format value per channel.
                        Regex regex = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        Match match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            // Channel 1 takes group 1. The three blocks below rematch the same
                            // line and take groups 2, 3 and 4.
                            chanParmArry[0].URLFormat = Convert.ToInt32(match.Groups[1].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道1 WEBSOCKET 参数 错误\r\n";
                        }
                        // The same line is matched again, and each block takes the next field for
                        // its own channel.
                        regex = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[1].URLFormat = Convert.ToInt32(match.Groups[2].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道2 WEBSOCKET 参数 错误\r\n";
                        }
                        regex = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[2].URLFormat = Convert.ToInt32(match.Groups[3].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道3 WEBSOCKET 参数 错误\r\n";
                        }
                        regex = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[3].URLFormat = Convert.ToInt32(match.Groups[4].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道4 WEBSOCKET 参数 错误\r\n";
                        }
                    }
                }
                // Unlike the other writes, this command string carries its own CR/LF.
                SerialPortWrite("AT+HTTPURL?\r\n", true);//HTTPURL
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                {
                    strError += "\r\n 读取 HTTPURL 错误\r\n";
                }
                // This reply is matched with a space after the colon. No space stripping is done
                // in this method before it.
                Regex _regexHTTPURL = new Regex(@"\+HTTPURL: 1,(\d+),");
                // The first pass reads only the declared length after the channel number. The body
                // cannot be matched yet, because its length is needed to build the second pattern.
                Match _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                if (_matchHTTPURL.Groups.Count == 2)
                {
                    // A digit run too long for an int throws here and ends the method through the
                    // catch. The count is later applied to characters of strComRecv.
                    int urlBytes = Convert.ToInt32(_matchHTTPURL.Groups[1].ToString());
                    // [\s\S] matches any character, including CR and LF, so exactly the declared
                    // count is taken, whatever it holds. For example, "+HTTPURL: 1,5,abcde" builds
                    // \+HTTPURL: 1,(\d+),([\s\S]{5}) and captures "abcde". A declared count larger
                    // than the remaining text makes the match fail, and a count of 0 gives an
                    // empty capture.
                    _regexHTTPURL = new Regex(@"\+HTTPURL: 1,(\d+)," + @"([\s\S]{" + urlBytes.ToString() + "})");
                    _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                    if (_matchHTTPURL.Groups.Count == 3)
                    {
                        chanParmArry[0].HTTPURL2 = _matchHTTPURL.Groups[2].Value.ToString();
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
                // Channel 2 repeats the two-pass read: first the declared length, then a pattern
                // that takes exactly that many characters.
                _regexHTTPURL = new Regex(@"\+HTTPURL: 2,(\d+),");
                _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                if (_matchHTTPURL.Groups.Count == 2)
                {
                    int urlBytes = Convert.ToInt32(_matchHTTPURL.Groups[1].ToString());
                    _regexHTTPURL = new Regex(@"\+HTTPURL: 2,(\d+)," + @"([\s\S]{" + urlBytes.ToString() + "})");
                    _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                    if (_matchHTTPURL.Groups.Count == 3)
                    {
                        chanParmArry[1].HTTPURL2 = _matchHTTPURL.Groups[2].Value.ToString();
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
                // Channel 3 uses the same two-pass read, with its own leading channel digit.
                _regexHTTPURL = new Regex(@"\+HTTPURL: 3,(\d+),");
                _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                if (_matchHTTPURL.Groups.Count == 2)
                {
                    int urlBytes = Convert.ToInt32(_matchHTTPURL.Groups[1].ToString());
                    _regexHTTPURL = new Regex(@"\+HTTPURL: 3,(\d+)," + @"([\s\S]{" + urlBytes.ToString() + "})");
                    _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                    if (_matchHTTPURL.Groups.Count == 3)
                    {
                        chanParmArry[2].HTTPURL2 = _matchHTTPURL.Groups[2].Value.ToString();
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
                // Channel 4 uses the same two-pass read. An error at any step here is printed by
                // the catch below rather than added to strError.
                _regexHTTPURL = new Regex(@"\+HTTPURL: 4,(\d+),");
                _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                if (_matchHTTPURL.Groups.Count == 2)
                {
                    int urlBytes = Convert.ToInt32(_matchHTTPURL.Groups[1].ToString());
                    _regexHTTPURL = new Regex(@"\+HTTPURL: 4,(\d+)," + @"([\s\S]{" + urlBytes.ToString() + "})");
                    _matchHTTPURL = _regexHTTPURL.Match(strComRecv);
                    if (_matchHTTPURL.Groups.Count == 3)
                    {
                        chanParmArry[3].HTTPURL2 = _matchHTTPURL.Groups[2].Value.ToString();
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
            }
            catch (Exception ex)
            {
                // The full exception text is printed, and the caller continues as if the read had
                // finished.
                Printf("\r\n" + ex.ToString());
            }


        }
    }
}
