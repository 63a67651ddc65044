/*
 * Parses replies from a device's AT queries into the form's parameter holders: identity and
 * signal, status reporting and packing, remote-config enable, the full DTU set, OneNET blocking
 * flags, and WebSocket/HTTP URL settings. Each parser takes a block of received text, strips
 * spaces, runs one regex per setting and copies the captured groups into pFunction (device-wide
 * values) or chanParmArry (per-channel values, indexed 0 to 3). Several parsers reuse the shared
 * regex and match fields of the partial class. Most failed settings append a message to strError
 * rather than stopping, so one reply can report several missing items. Only ReadRecmdclouden sends
 * its own query; the others expect the caller to pass the reply.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class IO_83X
    {
        #region 读取设备参数
        /// <summary>
        /// 读取设备信息和心跳指令
        /// </summary>
        /// <param name="strComRecv">接收到的指令</param>
        private void ReadEquipInfo_363E(string strComRecv)
        {
            // Spaces are dropped before matching, so the patterns are written without them; line
            // breaks survive and end each capture.
            strComRecv = strComRecv.Replace(" ", "");
            // The dot does not match a newline, so (.*) stops at the line end and takes the rest
            // of the Revision line, for example "Revision:ABC123\r\n" gives ABC123.
            regex = new Regex("Revision:(.*)\\r\\n");
            match = regex.Match(strComRecv);
            // A failed match carries only the whole-match group, so comparing Groups.Count with
            // the pattern's group count plus one serves as the success test here and in every
            // parser below.
            if (match.Groups.Count == 2) pFunction.Version = match.Groups[1].ToString();
            else strError += "\r\n 读取 设备版本 参数 错误\r\n";

            // IMEI must be all digits; IMEI, ICCID and IMSI add nothing to strError when missing,
            // unlike version and CSQ.
            regex = new Regex("\\+IMEI:(\\d+)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) pFunction.TxtIMEI = match.Groups[1].ToString();

            regex = new Regex("\\+ICCID:(.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) pFunction.TxtICCID = match.Groups[1].ToString();

            regex = new Regex("\\+IMSI:(.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) pFunction.TxtIMSI = match.Groups[1].ToString();
            // Only a CSQ reply whose second field is exactly 99 is accepted: "+CSQ:23,99\r\n"
            // stores 23, while "+CSQ:23,0\r\n" falls to the error branch.
            regex = new Regex("\\+CSQ:(\\d+),99\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) pFunction.TxtCSQ = match.Groups[1].ToString();
            else
            {
                strError += "\r\n 读取 CSQ 参数 错误\r\n";
            }
        }
        /// <summary>
        /// Reads the status-report flags and the packing settings from one reply; the two
        /// AUTOSTATUS values become integers, while the DTUPACKET values are kept as digit strings.
        /// A missing DTUPACKET line leaves packetTime and packetLen unchanged and adds no error.
        /// </summary>
        private void Read_Certificate_363E(string strComRecv)
        {
            strComRecv = strComRecv.Replace(" ", "");
            Regex reg1 = new Regex("\\+AUTOSTATUS:(\\d+),(\\d+)");
            Match nch = reg1.Match(strComRecv);
            if (nch.Groups.Count == 3)
            {
                // Groups 1 and 2 map in order to the connect report and the AT-ready report, so
                // "+AUTOSTATUS:1,0" sets 1 and 0.
                pFunction.ConnectReport = Convert.ToInt32((nch.Groups[1].Value.ToString()));
                pFunction.ATReadyReport = Convert.ToInt32((nch.Groups[2].Value.ToString()));
            }
            else strError += "\r\n 读取 状态上报   错误\r\n";
            // 1 分包时间 2 打包长度
            strComRecv = strComRecv.Replace(" ", "");
            reg1 = new Regex("\\+DTUPACKET:(\\d+),(\\d+)");
            nch = reg1.Match(strComRecv);
            if (nch.Groups.Count == 3)
            {

                pFunction.packetTime = nch.Groups[1].Value.ToString();
                pFunction.packetLen = nch.Groups[2].Value.ToString();
            }
        }
        /// <summary>
        /// Unlike the other readers, this one sends its own query and then parses the class-level
        /// strComRecv rather than a parameter, so that field must hold the reply once AtCmdIsOK has
        /// waited for OK.
        /// </summary>
        private void ReadRecmdclouden()
        {
            //1 读标识包使能
            SerialPortWrite("AT+RCMDCLOUDEN?", true);
            // If OK is not seen within waitTime, only the error is recorded and CboRCmdCloudEn
            // keeps its previous value.
            if (!AtCmdIsOK("OK", waitTime)) strError += "\r\n 读取 远程配置平台 错误\r\n";
            else
            {
                strComRecv = strComRecv.Replace(" ", "");
                regex = new Regex("\\+RCMDCLOUDEN:(\\d+)");
                match = regex.Match(strComRecv);
                // A reply without a +RCMDCLOUDEN line still passes the OK check, but it leaves the
                // value untouched and adds no error.
                if (match.Groups.Count == 2) pFunction.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
        }
        /// <summary>
        /// 读取DTU所有参数
        /// </summary>
        /// <param name="strComRecv">接收到的指令</param>
        private void Read_AT_DTUALL_Parmeter_363E(string strComRecv)
        {
            // Spaces outside double quotes are removed once here for all of the patterns below.
            // Quoted addresses, heartbeat text, registration text and account strings keep theirs.
            strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
            //读取工作模式 
            regex = new Regex("\\+DTUMODE:(\\d),(\\d),(\\d),(\\d)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // Each single digit is one channel's work mode, in channel order:
                // "+DTUMODE:1,0,0,2\r" gives channels 1 to 4 the modes 1, 0, 0 and 2. chanParmArry
                // needs at least four entries here.
                for (int i = 0; i < 4; i++)
                {
                    chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[i + 1].Value.ToString());
                }

            }
            else strError += "\r\n 读取 工作模式 错误\r\n";
            //读取模式
            regex = new Regex("\\+TCPMODBUS:(\\d),(\\d),(\\d),(\\d)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // The four TCPMODBUS flags go to channels 1 to 4 in order through StringToBool.
                chanParmArry[0].TCPModbus1 = MyConvert.StringToBool(match.Groups[1].ToString());
                chanParmArry[1].TCPModbus1 = MyConvert.StringToBool(match.Groups[2].ToString());
                chanParmArry[2].TCPModbus1 = MyConvert.StringToBool(match.Groups[3].ToString());
                chanParmArry[3].TCPModbus1 = MyConvert.StringToBool(match.Groups[4].ToString());
            }
            else strError += "\r\n 读取 TCPMODBUS 错误\r\n";
            //读取串口1参数 
            regex = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // The baud field is any run of digits and is passed through ReturnBaudRateNum
                // instead of being stored as is; data bits, parity and stop bits are single digits
                // stored as integers.
                pFunction.comboBox_baud = ReturnBaudRateNum(match.Groups[1].Value.ToString());
                pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value.ToString());
                pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value.ToString());
                pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else strError += "\r\n 读取 串口1参数 错误\r\n";
            //读取重连时间
            regex = new Regex("\\+RELINKTIME:(\\d+)\\r");
            // The timer settings below are kept as digit strings, and each must be followed
            // directly by a carriage return to count as found.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else strError += "\r\n 读取 重连时间 错误\r\n";
            // 无网络连接超时重启
            regex = new Regex("\\+DSCTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else strError += "\r\n 读取 无网络连接超时重启 错误\r\n";
            //无网络下行超时重启时间
            regex = new Regex("\\+ACKTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.AckTime = match.Groups[1].Value.ToString();
            }
            else strError += "\r\n 读取 无网络下行超时重启时间 错误\r\n";
            //无串口上行超时重启时间
            regex = new Regex("\\+PORTTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.PortTime = match.Groups[1].Value.ToString();
            }
            else strError += "\r\n 读取 无串口上行超时重启时间 错误\r\n";
            //读通道1 TCP/UDP 服务器
            regex = new Regex("\\+DSCADDR:1,\"([^\"]*)\",\"([^\"]*)\",(\\d+)\r");
            // Only the channel 1 address line is read. The quoted mode is compared
            // case-insensitively, so "tcp" or "TCP" gives 0 and any other mode, such as "UDP",
            // gives 1. Quoted values keep their spaces because only spaces outside quotes were
            // removed.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].dtulinkmode1 = (match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1;
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n";

            //读通道1 业务心跳包
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\"([^\"]*)\",1\r");
            // The trailing ,1 selects channel 1's line. Group 1 is the interval, group 2 a
            // single-digit format flag converted by StringToBool, and group 3 the quoted heartbeat
            // text.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[0].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[0].heart1 = match.Groups[3].Value.ToString();
            }
            else strError += "\r\n 读取 通道1 业务心跳包 错误\r\n";
            //读通道1 注册包
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\"([^\"]*)\",1\r");
            // Registration mode, content and format are single digits; the quoted data in group 4
            // may be empty because [^\"]* allows zero characters.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[0].registdata1 = match.Groups[4].Value.ToString();
            }
            else strError += "\r\n 读取 通道1 注册包 错误\r\n";
            //读通道1 云参数
            regex = new Regex("\\+DTUCLOUD:(\\d),\"([^\"]*)\",\"([^\"]*)\",1\r");
            match = regex.Match(strComRecv);
            // This pattern has three capture groups, so the success count is 4: cloud flag,
            // account and password, all for channel 1.
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[0].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else strError += "\r\n 读取 通道1 云参数 错误\r\n";
            //读取定时重启参数
            regex = new Regex("\\+RESTIME:(\\d+)");
            // Unlike the other patterns this one has no \r terminator, so it takes the first
            // RESTIME digits wherever they end.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RestarTime = match.Groups[1].Value;
            }
            else strError += "\r\n 读取 定时重启参数 错误\r\n";
        }
        /// <summary>
        /// 读取Onenet参数
        /// </summary>
        /// <param name="strComRecv">接收到的指令</param>
        private void Read_AT_ONENET_Parmeter_363E(string strComRecv)
        {
            // Any conversion failure is printed and ends the method; fields assigned before the
            // failure keep their new values.
            try
            {
                // Only spaces are removed, so the tabs between the label and +BLOCKINFO stay and
                // must appear in the first pattern.
                strComRecv = strComRecv.Replace(" ", "");

                Regex reg = new Regex("Onenet屏蔽订阅\\t\\t\\t\\t\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                Match mch;
                Regex reg1 = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");

                // The labelled line is tried first; if it is absent, the first +BLOCKINFO anywhere
                // in the reply is used. Either way the four digits go to channels 1 to 4 in order.
                mch = reg.Match(strComRecv);
                Match mch1 = reg1.Match(strComRecv);
                if (mch.Groups.Count == 5)
                {
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(mch.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(mch.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(mch.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(mch.Groups[4].Value);
                }
                else if (mch1.Groups.Count == 5)
                {
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(mch1.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(mch1.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(mch1.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(mch1.Groups[4].Value);
                }
                else strError += "\r\n 读取 Onenet屏蔽非订阅主题 错误\r\n";
            }
            catch (Exception error)
            {
                // The exception text is printed without adding anything to strError.
                Printf("\r\n" + error.ToString());
                return;
            }
        }
        private void Read_AT_WEBSOCKET_Parmeter_363E(string strComRecv)
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");
                Regex reg;
                Match mch;
                //读取WEBSOCKET***********************************//
                if (versionNumber >= 417 || _VversionNumber >= 114)
                {
                    // The WEBSOCKET block is read only when versionNumber is at least 417 or
                    // _VversionNumber is at least 114. Otherwise no WebSocket value or error is
                    // produced, and the URL reading below still runs.
                    reg = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                    mch = reg.Match(strComRecv);

                    if (mch.Groups.Count == 5)
                    {
                        // The same line serves all four channels, and each channel takes the group
                        // at its own position: "+WEBSOCKET:0,1,0,0\r" gives channel 2 a URLFormat
                        // of 1 and the others 0.
                        chanParmArry[0].URLFormat = Convert.ToInt32(mch.Groups[1].ToString());
                    }
                    else strError += "\r\n 读取通道1 WEBSOCKET 参数 错误\r\n";
                    //
                    reg = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                    mch = reg.Match(strComRecv);
                    if (mch.Groups.Count == 5)
                    {
                        chanParmArry[1].URLFormat = Convert.ToInt32(mch.Groups[2].ToString());
                    }
                    else strError += "\r\n 读取通道2 WEBSOCKET 参数 错误\r\n";
                    //第三个通道
                    reg = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                    mch = reg.Match(strComRecv);

                    if (mch.Groups.Count == 5)
                    {
                        chanParmArry[2].URLFormat = Convert.ToInt32(mch.Groups[3].ToString());
                    }
                    else strError += "\r\n 读取通道3 WEBSOCKET 参数 错误\r\n";

                    //
                    reg = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                    mch = reg.Match(strComRecv);
                    if (mch.Groups.Count == 5)
                    {
                        chanParmArry[3].URLFormat = Convert.ToInt32(mch.Groups[4].ToString());
                    }
                    else strError += "\r\n 读取通道4 WEBSOCKET 参数 错误\r\n";
                }
                #region 读取URL字符串内容 
                //读取通道1 URL字符串内容	   
                reg = new Regex("\\+HTTPURL:1,(\\d+),");
                mch = reg.Match(strComRecv);
                if (mch.Groups.Count == 2)
                {
                    int len = Convert.ToInt32(mch.Groups[1].ToString());
                    reg = new Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                    mch = reg.Match(strComRecv);
                    // If fewer than len characters follow the comma, the second match fails and
                    // only the content error is added.
                    if (mch.Groups.Count == 3)
                    {
                        chanParmArry[0].HTTPURL2 = mch.Groups[2].Value.ToString();
                    }
                    else strError += "\r\n 读取 通道1 URL内容   错误\r\n";
                }
                else strError += "\r\n 读取 通道1 URL   错误\r\n";
                //****************************************//
                //读取通道2 URL字符串内容
                reg = new Regex("\\+HTTPURL:2,(\\d+),");
                // Channels 2 to 4 repeat the same two-pass read, each with its own channel number
                // in the prefix.
                mch = reg.Match(strComRecv);
                if (mch.Groups.Count == 2)
                {
                    int len = Convert.ToInt32(mch.Groups[1].ToString());
                    reg = new Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                    mch = reg.Match(strComRecv);
                    if (mch.Groups.Count == 3)
                    {
                        chanParmArry[1].HTTPURL2 = mch.Groups[2].Value.ToString();
                    }
                    else strError += "\r\n 读取 通道2 URL内容   错误\r\n";
                }
                else strError += "\r\n 读取 通道2 URL   错误\r\n";
                //****************************************//
                reg = new Regex("\\+HTTPURL:3,(\\d+),");
                mch = reg.Match(strComRecv);
                if (mch.Groups.Count == 2)
                {
                    int len = Convert.ToInt32(mch.Groups[1].ToString());
                    reg = new Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                    mch = reg.Match(strComRecv);
                    if (mch.Groups.Count == 3)
                    {
                        chanParmArry[2].HTTPURL2 = mch.Groups[2].Value.ToString();
                    }
                    else strError += "\r\n 读取 通道3 URL内容   错误\r\n";
                }
                else strError += "\r\n 读取 通道3 URL   错误\r\n";

                //
                reg = new Regex("\\+HTTPURL:4,(\\d+),");
                mch = reg.Match(strComRecv);
                if (mch.Groups.Count == 2)
                {
                    int len = Convert.ToInt32(mch.Groups[1].ToString());
                    reg = new Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + len.ToString() + "})");
                    mch = reg.Match(strComRecv);
                    if (mch.Groups.Count == 3)
                    {
                        chanParmArry[3].HTTPURL2 = mch.Groups[2].Value.ToString();
                    }
                    else strError += "\r\n 读取 通道4 URL内容   错误\r\n";
                }
                else strError += "\r\n 读取 通道4 URL   错误\r\n";
                #endregion 

            }
            catch (Exception error)
            {
                // An exception stops the remaining channels; values already stored stay, and no
                // strError entry is added for the rest.
                Printf("\r\n" + error.ToString());
                return;
            }
        }

        #endregion
    }
}
