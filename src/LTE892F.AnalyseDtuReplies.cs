/*
 * Turns the text of device query replies into the form's settings: device-wide values go to
 * pFunction and per-channel values go to the four entries of chanParmArry, where index 0 is
 * channel 1. Every parser removes spaces first and then reads each field with its own IndexOf or
 * regular-expression search, so fields can appear in any order in the reply. Read problems are
 * added as text to the shared strError. analyse_onenet_info and analyse_websocket_info catch
 * exceptions and pass them to Printf; the other methods have no catch. ReadRecmdclouden sends its
 * own query and then parses the form's strComRecv field once AtCmdIsOK returns true.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
    public partial class LTE892F : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads cache mode, multi-channel protocol, status reporting and, on most models, packet
        /// settings from one reply. Each failed read adds a line to strError and parsing goes on,
        /// so one bad field does not stop the others.
        /// </summary>
        private void analyse_basic_other(String strComRecv)
        {
            // Spaces are removed before any search, so no pattern needs to allow for whitespace.
            // The later Replace calls on the same string change nothing more.
            strComRecv = strComRecv.Replace(" ", "");
            // IndexOf returns the first occurrence, so if "+CACHE:" appears twice, the earlier
            // value is used. The method has no try block, so an exception from Substring or
            // Convert.ToInt32 here goes to the caller, and the fields after it are not read.
            int i = strComRecv.IndexOf("+CACHE:");
            // "+CACHE:" is 7 characters, so i + 7 is the first character of the value. Only that
            // one character is read, which means the mode must be a single digit.
            if (i != -1)
                pFunction.CacheSaveMode = Convert.ToInt32(strComRecv.Substring(i + 7, 1));
            else
                strError += "\r\n 读取 缓存方式" + "   错误" + "\r\n";
            // Same Replace as above; the string has had no spaces since then.
            strComRecv = strComRecv.Replace(" ", "");
            // "+SENDID:" is 8 characters, so i + 8 is the first character of the value. As with
            // the cache mode, only one character is taken.
            i = strComRecv.IndexOf("+SENDID:");
            // Without this check, a missing tag would give i = -1, and Substring(7, 1) would read
            // an unrelated character near the start of the reply.
            if (i != -1)
                pFunction.ChannelProcotol = Convert.ToInt32(strComRecv.Substring(i + 8, 1));
            else
                strError += "\r\n 读取 多通道区分协议" + "   错误" + "\r\n";
            strComRecv = strComRecv.Replace(" ", "");
            // Unlike the two single-character reads above, \d+ takes a value of any length. For
            // example, "+AUTOSTATUS:12,0" gives 12 and 0.
            Regex regex = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
            // Match looks for the first "+AUTOSTATUS:" that is followed by two comma-separated
            // numbers.
            Match match = regex.Match(strComRecv);
            if (match.Groups.Count == 3)
            {
                // Group 1 is the number before the comma and group 2 the one after it. For
                // example, "+AUTOSTATUS:1,0" sets ConnectReport to 1 and ATReadyReport to 0.
                pFunction.ConnectReport = Convert.ToInt32(match.Groups[1].Value.ToString());
                pFunction.ATReadyReport = Convert.ToInt32(match.Groups[2].Value.ToString());
            }
            else
                strError += "\r\n 读取 状态上报" + "   错误" + "\r\n";
            // Packet settings are read on every model except TAS_LTE_363E from version 132 on. If
            // they are not found, no error is recorded, and packetTime and packetLen keep their
            // old values.
            if (((versionNumber < 132) && (equip == eName.TAS_LTE_363E)) || (equip != eName.TAS_LTE_363E))
            {
            
            strComRecv = strComRecv.Replace(" ", "");
            // The regex and match locals declared above are reused here. For example,
            // "+DTUPACKET:100,1024" gives packetTime "100" and packetLen "1024".
            regex = new Regex(@"\+DTUPACKET:(\d+),(\d+)");
            // As with the other reads, the first "+DTUPACKET:" in the reply is the one used.
            match = regex.Match(strComRecv);

            if (match.Groups.Count == 3)
            {
                // Both values are stored as digit strings, not numbers.
                pFunction.packetTime = match.Groups[1].Value.ToString();
                pFunction.packetLen = match.Groups[2].Value.ToString();
            }
            }
        }
        /// <summary>
        /// Sends the query and parses the reply only when AtCmdIsOK sees "OK" within waitTime.
        /// Unlike the analyse_ methods, this reads the form's strComRecv, regex and match fields
        /// rather than a parameter.
        /// </summary>
        private void ReadRecmdclouden()
        {
            // The query must be written before AtCmdIsOK is called, because that call is the only
            // wait for the reply in this method.
            SerialPortWrite("AT+RCMDCLOUDEN?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                // On this path nothing is parsed, so CboRCmdCloudEn keeps whatever value it had
                // before.
                strError += "\r\n 读取 远程配置平台" + " 错误" + "\r\n"; 
            }
            else
            {
                // Here strComRecv is the form's field, not a parameter. This assignment therefore
                // removes the spaces from the shared reply text for any later reader as well.
                strComRecv = strComRecv.Replace(" ", "");
                // regex and match are also form fields, so this overwrites whatever a previous
                // parse left in them.
                regex = new Regex(@"\+RCMDCLOUDEN:(\d+)");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    // For example, "+RCMDCLOUDEN:1" sets CboRCmdCloudEn to 1. \d+ allows more than
                    // one digit.
                    pFunction.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
            }
        }
        /// <summary>
        /// 解析所有参数
        /// </summary>
        /// <param name="strComRecv"></param>
        private void analyse_all_parmeter(String strComRecv)
        {
            // The parameter hides the form's strComRecv field, so removing spaces changes only
            // this local string. regex and match are not declared in this method, so every read
            // below overwrites the form's fields of those names.
            strComRecv = strComRecv.Replace(" ", "");
            // Each \d takes exactly one digit, and the trailing \r requires the line to end there.
            // A longer run such as "0,0,0,0B3" from another reply therefore cannot match.
            regex = new Regex(@"\+DTUMODE:(\d),(\d),(\d),(\d)\r"); //防止4086的工作模式 +DTUMODE:0,0,0,0B3,0,0,...获取参数 
            // For example, "+DTUMODE:1,0,2,0\r" sets the work modes of channels 1 to 4 to 1, 0, 2
            // and 0.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // The four groups are in channel order, so the loop index is both the array index
                // and one less than the group number.
                for (int i = 0; i < 4; i++)
                {
                    // Group i + 1 holds channel i's mode. Group 0 is the whole match.
                    chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[i + 1].Value.ToString());
                }
            }
            else
                strError += "\r\n 读取 工作模式" + " 错误" + "\r\n";
            // The reply has five values, but only the first four are stored, one per channel. The
            // fifth is matched and ignored.
            regex = new Regex(@"\+TCPHEX:(\d),(\d),(\d),(\d),(\d)\r"); //防止TCPHEX:1,1,0,1,6,...获取参数
            // The trailing \r means all five fields must be single digits ending the line. For
            // example, "+TCPHEX:1,1,0,1,6\r" sets TCPHex1 to 1, 1, 0 and 1 for channels 1 to 4.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6)
            {
                
                // Groups[n].ToString() returns the captured text, the same as Value used
                // elsewhere.
                chanParmArry[0].TCPHex1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[1].TCPHex1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[2].TCPHex1 = Convert.ToInt32(match.Groups[3].ToString());
                chanParmArry[3].TCPHex1 = Convert.ToInt32(match.Groups[4].ToString());
            }
            else
                strError += "\r\n 读取 TCPHEX" + " 错误" + "\r\n";
            //读取TCP透传
            regex = new Regex(@"\+TCPMODBUS:(\d),(\d),(\d),(\d)\r");//防止TCPMODBUS:1,1,0,1,...获取参数
            // Four single digits, one per channel in order. For example, "+TCPMODBUS:1,1,0,1\r"
            // gives 1, 1, 0 and 1.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // Each value comes from the same-numbered group minus one, just as in the TCPHEX
                // read above.
                chanParmArry[0].TCPModbus1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[1].TCPModbus1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[2].TCPModbus1 = Convert.ToInt32(match.Groups[3].ToString());
                chanParmArry[3].TCPModbus1 = Convert.ToInt32(match.Groups[4].ToString());
            }
            else
                strError += "\r\n 读取 TCPMODBUS" + " 错误" + "\r\n";
            //读取串口参数
            regex = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r");//防止+UARTCFG:3,0,0,1+DTUMODE:...获取参数
            // Only the first field allows several digits. The other three are single digits
            // followed by the end of the line.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // The raw number is passed to ReturnBaudRateNum rather than stored as it is.
                pFunction.comboBox_baud = ReturnBaudRateNum(match.Groups[1].Value.ToString());
                // Data length, parity and stop bit are stored as the device's digit codes, with no
                // conversion.
                pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value.ToString());
                pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value.ToString());
                pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else
                strError += "\r\n 读取 串口1参数" + " 错误" + "\r\n";
            // This matches only when user and password are both empty and the last field is 0. Any
            // other CSTT reply is recorded as an APN error. The quotes are kept in the group and
            // stripped on the next line.
            regex = new Regex(@"\+CSTT:(\""[^\""]*\""),\""\"",\""\"",0\r");//+CSTT:"cmnet","","",0+RCMDCLOU...
            // [^"]* stops the first quoted group at its closing quote, so the APN cannot contain a
            // quote character.
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                // The captured group includes its quotes, so removing every '"' leaves only the
                // APN text.
                pFunction.APNpoint = match.Groups[1].Value.ToString().Replace("\"", "");
            }
            else
                strError += "\r\n 读取 APN参数" + " 错误" + "\r\n";
            // \r ends the number at the line break. The value is kept as its digit string, for
            // example "120".
            regex = new Regex(@"\+RELINKTIME:(\d+)\r");//+RELINKTIME:120+DSC2ADDR:1...
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                // RelinkTime is a string, so leading zeros in the reply are kept.
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else
                strError += "\r\n 读取 重连时间" + " 错误" + "\r\n";
            // The same single-number shape as RELINKTIME. The trailing \r keeps a following tag on
            // the same line from being taken as part of the value.
            regex = new Regex(@"\+DSCTIME:(\d+)\r");//防止+DSCTIME:0+ACKTIME:...
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                // Stored as the digit string, not as a number.
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else
                strError += "\r\n 读取 无网络连接超时重启" + " 错误" + "\r\n";
            // For example, "+ACKTIME:0\r" stores "0" in AckTime.
            regex = new Regex(@"\+ACKTIME:(\d+)\r");//防止+ACKTIME:0+PORTTIME:...
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.AckTime = match.Groups[1].Value.ToString();
            }
            else
                strError += "\r\n 读取 无网络下行超时重启时间" + " 错误" + "\r\n";
            // The same shape again, for the PORTTIME line.
            regex = new Regex(@"\+PORTTIME:(\d+)\r");//防止+PORTTIME:0+RESTIME:...
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                // Stored as the digit string, like the other timeout values.
                pFunction.PortTime = match.Groups[1].Value.ToString();
            }
            else
                strError += "\r\n 读取 无串口上行超时重启时间" + " 错误" + "\r\n";
            //读取通道1 服务器
            regex = new Regex(@"\+DSCADDR:1,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");//+DSCADDR:1,"tcp","10.19.66.182",6902+DSCAD...
            // The channel number right after the colon chooses the line. [^"]* keeps the protocol
            // and address captures inside their own quotes, and \d+ takes the whole port.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // The protocol name is compared without regard to case. "tcp" gives 0, and
                // anything else, "udp" included, gives 1.
                chanParmArry[0].dtulinkmode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                // The address is stored exactly as the device sent it, and the port as its digit
                // string.
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误" + "\r\n";
            //读取通道2 服务器
            regex = new Regex(@"\+DSCADDR:2,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");//防止+DSCADDR:2,"tcp","10.19.66.182",6902+DSCAD...
            // Channel 2 goes into index 1. Throughout this method the array index is the channel
            // number minus one.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // The same "tcp" test gives 0, and every other protocol text gives 1.
                chanParmArry[1].dtulinkmode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[1].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[1].targetport1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道2 TCP/UDP 服务器 错误" + "\r\n";
            //读取通道3 服务器
            regex = new Regex(@"\+DSCADDR:3,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");// +DSCADDR:3,"tcp","10.19.66.182",6902+DSCAD
            // Channel 3 goes into index 2, read the same way.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].dtulinkmode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[2].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[2].targetport1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道3 TCP/UDP 服务器 错误" + "\r\n";
            //读取通道4 服务器
            regex = new Regex(@"\+DSCADDR:4,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");
            // Channel 4 goes into index 3. The original has no example comment on this line, but
            // the pattern is the same.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].dtulinkmode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[3].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[3].targetport1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道4 TCP/UDP 服务器 错误" + "\r\n";
            //读取通道1 业务心跳包
            regex = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",1\r");//防止+KEEPALIVE:30000,1,"3666",1+DSCTIME:...
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].hearttime1 = match.Groups[1].Value.ToString();
                // Only the format is converted to an int. The interval and the content stay as
                // strings.
                chanParmArry[0].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].heart1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道1 业务心跳包" + " 错误" + "\r\n";
            //读取通道2 业务心跳包
            regex = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",2\r");
            // The same pattern ending in ",2\r", for channel 2 in index 1.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {

                chanParmArry[1].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[1].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[1].heart1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道2 业务心跳包" + " 错误" + "\r\n";
            //读取通道3 业务心跳包
            regex = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",3\r");
            // The same pattern ending in ",3\r", for channel 3 in index 2.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[2].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].heart1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道3 业务心跳包" + " 错误" + "\r\n";
            //读取通道4 业务心跳包
            regex = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",4\r");//防止+KEEPALIVE:30000,1,"3666",4+DSCADDR:... 
            // The same pattern ending in ",4\r", for channel 4 in index 3.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[3].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].heart1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道4 业务心跳包" + " 错误" + "\r\n";
            //读取通道1 注册包
            regex = new Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",1\r");//防止+DTUID:1,0,1,"3666",1+KEEPALI...
            // Three single-digit fields come first, then the quoted data, then the channel. For
            // example, "+DTUID:1,0,1,"3666",1\r" gives registmode1 1, registcontent1 0,
            // registformat1 1 and registdata1 "3666".
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                // The quotes are outside the group, so registdata1 holds only the text between
                // them.
                chanParmArry[0].registdata1 = match.Groups[4].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道1 注册包" + " 错误" + "\r\n";
            //读取通道2 注册包
            regex = new Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",2\r");//防止+DTUID:1,0,1,"3666",2+KEEPALI...
            // The same pattern ending in ",2\r", for channel 2.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[1].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[1].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[1].registdata1 = match.Groups[4].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道2 注册包" + " 错误" + "\r\n";
            //读取通道3 注册包
            regex = new Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",3\r");//防止+DTUID:1,0,1,"3666",3+KEEPALI...
            // The same pattern ending in ",3\r", for channel 3.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[2].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[2].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[2].registdata1 = match.Groups[4].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道3 注册包" + " 错误" + "\r\n";
            //读取通道4 注册包
            regex = new Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",4\r");//防止+DTUID:1,0,1,"3666",4+KEEPALI...
            // The same pattern ending in ",4\r", for channel 4.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[3].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[3].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[3].registdata1 = match.Groups[4].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道4 注册包" + " 错误" + "\r\n";
            //读取通道1 云参数
            regex = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",1\r");//防止+DTUCLOUD:0,"","",1+...
            // One digit, two quoted strings, then the channel number. The quotes fall outside the
            // groups, so the account and password are stored without them.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // Only the first field is converted to an int. The account and password stay as
                // text.
                chanParmArry[0].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[0].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道1 云参数" + " 错误" + "\r\n";
            //读取通道2 云参数
            regex = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",2\r");
            // The same pattern ending in ",2\r", for channel 2.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[1].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道2 云参数" + " 错误" + "\r\n";
            //读取通道3 云参数
            regex = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",3\r");
            // The same pattern ending in ",3\r", for channel 3.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[2].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[2].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道3 云参数" + " 错误" + "\r\n";
            //读取通道4 云参数
            regex = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",4\r");
            // The same pattern ending in ",4\r", for channel 4.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[3].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[3].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else
                strError += "\r\n 读取 通道4 云参数" + " 错误" + "\r\n";
            //读取定时重启时间
            regex = new Regex(@"\+RESTIME:(\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                // Value is used directly. It gives the same text as the ToString() calls
                // elsewhere.
                pFunction.RestarTime = match.Groups[1].Value;
            }
            else
                strError += "\r\n 读取 定时重启参数" + " 错误" + "\r\n";
            //读取副服务器
            regex = new Regex(@"\+SECSERVER:(\d),(\d),(\d),(\d)");//+SECSERVER:4,0,0,0+RESTIME:864...
            // Four single digits with no \r after them, one per channel in order. For example,
            // "+SECSERVER:4,0,0,0" sets ReserveMode1 to 4, 0, 0 and 0.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].ReserveMode1 = Convert.ToInt32(match.Groups[1].Value);
                chanParmArry[1].ReserveMode1 = Convert.ToInt32(match.Groups[2].Value);
                chanParmArry[2].ReserveMode1 = Convert.ToInt32(match.Groups[3].Value);
                chanParmArry[3].ReserveMode1 = Convert.ToInt32(match.Groups[4].Value);
            }
            else
                strError += "\r\n 读取 副服务器 参数" + " 错误" + "\r\n";
            //通道1 副服务器
            regex = new Regex(@"\+DSC2ADDR:1,\""(.*)\"",\""(.*)\"",(\d+)");//+DSC2ADDR:1,"tcp","",0+HBDTFMT...
            // Unlike the main-server patterns, these groups use (.*). Because '.' can match quote
            // characters and stops only at '\n', the captures are limited by the last matching ","
            // sequence on that line, not by the nearest quote.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // The same rule as the main servers: "tcp" in any case gives 0, anything else
                // gives 1.
                chanParmArry[0].ReserveLinkMode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[0].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[0].ReservePort1 = match.Groups[3].Value;
            }
            else
                strError += "\r\n 读取 通道1 TCPUDP 副服务器 参数" + " 错误" + "\r\n";
            //通道2 副服务器
            regex = new Regex(@"\+DSC2ADDR:2,\""(.*)\"",\""(.*)\"",(\d+)");
            // The same pattern for channel 2 in index 1.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].ReserveLinkMode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[1].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[1].ReservePort1 = match.Groups[3].Value;
            }
            else
                strError += "\r\n 读取 通道2 TCPUDP 副服务器 参数" + " 错误" + "\r\n";
            //通道3 副服务器
            regex = new Regex(@"\+DSC2ADDR:3,\""(.*)\"",\""(.*)\"",(\d+)");
            // The same pattern for channel 3 in index 2.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].ReserveLinkMode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[2].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[2].ReservePort1 = match.Groups[3].Value;
            }
            else
                strError += "\r\n 读取 通道3 TCPUDP 副服务器 参数" + " 错误" + "\r\n";
            //通道4 副服务器
            regex = new Regex(@"\+DSC2ADDR:4,\""(.*)\"",\""(.*)\"",(\d+)");
            // The same pattern for channel 4 in index 3.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].ReserveLinkMode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[3].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[3].ReservePort1 = match.Groups[3].Value;
            }
            else
                strError += "\r\n 读取 通道4 TCPUDP 副服务器 参数" + " 错误" + "\r\n";
        }
        //Onenet参数解析
        private void analyse_onenet_info(String strComRecv)
        {
            // An exception anywhere in the block skips the rest of it and goes to the catch below,
            // so a partial update of the four channels is possible.
            try
            {
                strComRecv = strComRecv.Replace(" ", "");
                // The labelled form has tab separators, which the space removal leaves in place.
                // It is tried first, and the bare "+BLOCKINFO:" pattern is the fallback.
                Regex regex_89EF = new Regex(@"Onenet屏蔽订阅\t\t\t\t\+BLOCKINFO:(\d),(\d),(\d),(\d)");
               Match match;
                Regex regex_new = new Regex(@"\+BLOCKINFO:(\d),(\d),(\d),(\d)");
                // Both patterns are run before the branch. When both match, the labelled form
                // wins, because it is checked first.
                match = regex_89EF.Match(strComRecv);
                Match matchnew = regex_new.Match(strComRecv);
                if (match.Success)
                {
                    // For example, "+BLOCKINFO:1,0,0,1" sets OnenetCloseSubtopic to 1, 0, 0 and 1
                    // for channels 1 to 4.
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[4].Value);

                }
                else if (matchnew.Success)
                {
                    // The bare form fills the same four fields, in the same group order.
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(matchnew.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(matchnew.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(matchnew.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(matchnew.Groups[4].Value);

                }
                else
                    strError += "\r\n 读取 Onenet屏蔽非订阅主题" + " 错误" + "\r\n";
            }
            catch (Exception ex)
            {
                // The exception text goes to Printf and is not added to strError.
                Printf("\r\n" + ex.ToString());
            }
        }
        //WebSocket及URL参数解析
        private void analyse_websocket_info(String strComRecv)
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");
                Regex regex;
                Match match;
                // && binds more tightly than ||, so each model is paired with its own minimum
                // version: TAS_LTE_363 from 417, and TAS_LTE_363E and E39 from 114. Other models
                // skip the WebSocket reads, but the URL reads below still run for every model.
                if ((equip == eName.TAS_LTE_363) && (versionNumber >= 417)
                   || ((equip == eName.TAS_LTE_363E) && (versionNumber >= 114))
               || (equip == eName.E39) && (versionNumber >= 114))
                {
                    // All four channel reads use the same pattern on the same string, so they
                    // succeed or fail together. Each one takes only its own group, from 1 to 4.
                    regex = new Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");//+WEBSOCKET:0,0,0,1(换行)X-WM-CLIENT...
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // For example, "+WEBSOCKET:0,0,0,1\r" makes channel 4 the only one with
                        // URLFormat 1. This block takes group 1, for channel 1.
                        chanParmArry[0].URLFormat = Convert.ToInt32(match.Groups[1].ToString());

                    }
                    else
                        strError += "\r\n 读取通道1 WEBSOCKET 参数" + " 错误" + "\r\n";
                    regex = new Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // This block takes group 2, for channel 2.
                        chanParmArry[1].URLFormat = Convert.ToInt32(match.Groups[2].ToString());
                    }
                    else
                        strError += "\r\n 读取通道2 WEBSOCKET 参数" + " 错误" + "\r\n";
                    regex = new Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // This block takes group 3, for channel 3.
                        chanParmArry[2].URLFormat = Convert.ToInt32(match.Groups[3].ToString());
                    }
                    else
                        strError += "\r\n 读取通道3 WEBSOCKET 参数" + " 错误" + "\r\n";
                    regex = new Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // This block takes group 4, for channel 4.
                        chanParmArry[3].URLFormat = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                        strError += "\r\n 读取通道4 WEBSOCKET 参数" + " 错误" + "\r\n";
                }
                //通道1 URL
                regex = new Regex(@"\+HTTPURL:1,(\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    // A length too large for an int makes Convert.ToInt32 throw. The catch below
                    // then skips every later channel.
                    int HTTPURL2Len = Convert.ToInt32(match.Groups[1].ToString());
                    // If fewer characters than the declared length follow the comma, this pattern
                    // does not match. A length of 0 gives an empty URL.
                    regex = new Regex(@"\+HTTPURL:1,(\d+),([\s\S]{" + HTTPURL2Len + "})");
                    // [\s\S] matches any character, line breaks included. For example,
                    // "+HTTPURL:1,5,abcde..." gives the pattern [\s\S]{5}, which captures "abcde"
                    // whatever follows.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                        chanParmArry[0].HTTPURL2 = match.Groups[2].Value.ToString();
                    else
                        strError += "\r\n 读取 通道1 URL内容" + "   错误" + "\r\n";
                }
                else
                    strError += "\r\n 读取 通道1 URL" + "   错误" + "\r\n";
                //通道2 URL
                regex = new Regex(@"\+HTTPURL:2,(\d+),");
                // The same two-step read for channel 2 into index 1.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int HTTPURL2Len = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex(@"\+HTTPURL:2,(\d+),([\s\S]{" + HTTPURL2Len + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                        chanParmArry[1].HTTPURL2 = match.Groups[2].Value.ToString();
                    else
                        strError += "\r\n 读取 通道2 URL内容" + "   错误" + "\r\n";
                }
                else
                    strError += "\r\n 读取 通道2 URL" + "   错误" + "\r\n";
                //通道3 URL
                regex = new Regex(@"\+HTTPURL:3,(\d+),");
                // The same two-step read for channel 3 into index 2.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int HTTPURL2Len = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex(@"\+HTTPURL:3,(\d+),([\s\S]{" + HTTPURL2Len + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                        chanParmArry[2].HTTPURL2 = match.Groups[2].Value.ToString();
                    else
                        strError += "\r\n 读取 通道3 URL内容" + "   错误" + "\r\n";
                }
                else
                    strError += "\r\n 读取 通道3 URL" + "   错误" + "\r\n";
                //通道4 URL
                regex = new Regex(@"\+HTTPURL:4,(\d+),");
                // The same two-step read for channel 4 into index 3.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int HTTPURL2Len = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex(@"\+HTTPURL:4,(\d+),([\s\S]{" + HTTPURL2Len + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                        chanParmArry[3].HTTPURL2 = match.Groups[2].Value.ToString();
                    else
                        strError += "\r\n 读取 通道4 URL内容" + "   错误" + "\r\n";
                }
                else
                    strError += "\r\n 读取 通道4 URL" + "   错误" + "\r\n";
            }
            catch (Exception ex)
            {
                // As in analyse_onenet_info, the exception is printed and not added to strError.
                Printf("\r\n" + ex.ToString());
            }
        }

    }
}
