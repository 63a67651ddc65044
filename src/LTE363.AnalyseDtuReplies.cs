/*
 * Turns the text of AT-command replies from a serial-connected DTU into settings held by the form.
 * Each analyse_ method takes a reply string, removes every space, and pulls values out with
 * regular expressions. Device-wide values go into pFunction, and per-channel values go into
 * chanParmArry, where entries 0 to 3 stand for channels 1 to 4. Each missing or malformed field
 * adds a Chinese message to the shared strError text rather than stopping the parse, so one reply
 * can report several problems. ReadRecmdclouden is the one method that sends a query itself, and
 * some fields are only parsed for certain equipment types (equip) and firmware numbers
 * (versionNumber).
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        #region [串口参数]
        /// <summary>
        /// Reads version, IMEI, ICCID, IMSI and signal quality from one reply into pFunction. It
        /// uses the shared regex and match fields instead of locals, so it leaves them holding the
        /// CSQ result.
        /// </summary>
        private void analyse_equipment_info( string strComRecv )
        {
            // Every space is removed before matching, so none of the patterns below allow for
            // spaces, for example around the colon.
            strComRecv = strComRecv.Replace(" ", "");

            // The version line has no leading '+'. The greedy (.*) cannot pass a '\n', so it takes
            // the rest of the line up to the \r that comes before \n.
            regex = new Regex("Revision:(.*)\\r\\n");                           // 版本号 05
            match = regex.Match(strComRecv);
            // A failed Regex.Match has only group 0, so comparing the count with the number of
            // capture groups plus one is how each block tells a hit from a miss.
            if (match.Groups.Count == 2)
            {
                pFunction.Version = match.Groups[1].ToString();
            }
            else
            {
                // Messages add up in strError across every parse step, so the caller sees all
                // failed fields at once.
                strError += "\r\n 读取 设备版本 参数 错误\r\n";
            }

            // The IMEI must be all digits ending in \r\n. If it is absent, the empty else below
            // leaves TxtIMEI unchanged and reports nothing, and the same holds for ICCID and IMSI.
            regex = new Regex("\\+IMEI:(\\d+)\\r\\n");                           // IMEI号
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtIMEI = match.Groups[1].ToString();
            }
            else
            {               
            }

            regex = new Regex("\\+ICCID:(.*)\\r\\n");                           // ICCID号
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtICCID = match.Groups[1].ToString();
            }
            else
            {              
            }

            regex = new Regex("\\+IMSI:(.*)\\r\\n");                           // IMSI号
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtIMSI = match.Groups[1].ToString();
            }
            else
            {
            }

            // Only a line whose second value is literally 99 matches. For "+CSQ:23,99\r\n", TxtCSQ
            // becomes the string "23", while "+CSQ:23,0" counts as an error.
            regex = new Regex("\\+CSQ:(\\d+),99\\r\\n");                           // 信号
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtCSQ = match.Groups[1].ToString();
            }
            else
            {
                strError += "\r\n 读取 CSQ 参数 错误\r\n";
            }
        }

        /// <summary>
        /// Reads the cache mode, the multi-channel ID protocol and the status-report flags, and on
        /// firmware below 132 it also reads the packet time and length. Nothing in this method
        /// catches exceptions, so a non-digit value or a marker at the very end of the text will
        /// throw to the caller.
        /// </summary>
        private void analyse_basic_other( string strComRecv )
        {  
            strComRecv = strComRecv.Replace(" ", "");

            // "+CACHE:" is 7 characters long, so i+7 points at the first character after the
            // colon.
            int i = strComRecv.IndexOf("+CACHE:");                           //缓存方式
            if (i != -1)
            {
                // Only one character is taken. With "+CACHE:1" the mode is 1, and a two-digit
                // value would keep just its first digit.
                pFunction.CacheSaveMode = Convert.ToInt32(strComRecv.Substring((i+7),1));               
            }
            else
            {
                strError += "\r\n 读取 缓存方式   错误\r\n";
            }

            strComRecv = strComRecv.Replace(" ", "");

            // "+SENDID:" is 8 characters long, so i+8 is the single character that follows it,
            // read the same way as the cache mode.
            i = strComRecv.IndexOf("+SENDID:");                       //多通道区分协议
            if (i != -1)
            {
                pFunction.ChannelProcotol = Convert.ToInt32(strComRecv.Substring((i + 8),1));
            }
            else
            {
                strError += "\r\n 读取 多通道区分协议   错误\r\n";
            }

           strComRecv = strComRecv.Replace(" ", "");                              //状态上报
           // These are declared as locals, so this method leaves the class-level regex and match
           // fields untouched.
           Regex regex = new Regex("\\+AUTOSTATUS:(\\d+),(\\d+)");
           Match match = regex.Match(strComRecv);
           // Both numbers are required. Group 1 fills ConnectReport and group 2 fills
           // ATReadyReport.
           if (match.Groups.Count == 3)
           {
               pFunction.ConnectReport = Convert.ToInt32(match.Groups[1].Value.ToString());
               pFunction.ATReadyReport = Convert.ToInt32(match.Groups[2].Value.ToString());
           }
           else
           {
               strError += "\r\n 读取 状态上报   错误\r\n";
           }

           // 固件 132 开始屏蔽掉   === start ====
           if ( versionNumber < 132 )
           {
               // This runs only when versionNumber is below 132. When the DTUPACKET line is
               // missing, no error is recorded and packetTime and packetLen keep their earlier
               // values.
               strComRecv = strComRecv.Replace(" ", "");
               regex = new Regex("\\+DTUPACKET:(\\d+),(\\d+)");
               match = regex.Match(strComRecv);
               if (match.Groups.Count == 3)
               {
                   pFunction.packetTime = match.Groups[1].Value.ToString();
                   pFunction.packetLen = match.Groups[2].Value.ToString();
               }
               //=== end ====
           }
        }

        /// <summary>
        /// Sends the remote-configuration-platform query and parses the answer. It reads the class
        /// field strComRecv and not a parameter, and it replaces that field with its space-free
        /// copy.
        /// </summary>
        private void ReadRecmdclouden( )
        {
            // The query ends in '?', which asks the device to report its current value instead of
            // setting it.
            SerialPortWrite("AT+RCMDCLOUDEN?", true);                  //远程配置平台
            // If "OK" does not arrive within waitTime, only the error text is added, and
            // CboRCmdCloudEn keeps its earlier value.
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 远程配置平台 错误\r\n";               
            }
            else
            {
                strComRecv = strComRecv.Replace(" ", "");
                regex = new Regex("\\+RCMDCLOUDEN:(\\d+)");
                match = regex.Match(strComRecv);
                // When "OK" came back but the +RCMDCLOUDEN line is missing, nothing is set and
                // nothing is reported.
                if (match.Groups.Count == 2)
                {
                    pFunction.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Parses the full parameter dump. Each setting is matched on its own against the whole
        /// text, so the order of lines in the reply does not matter, and a missing line only adds
        /// its own error. Patterns for per-channel lines take the channel number from a fixed digit
        /// in the pattern. No exceptions are caught here, so a value that Convert.ToInt32 rejects
        /// stops the rest of the parse.
        /// </summary>
        private void analyse_all_parmeter( string strComRecv )
        {
            strComRecv = strComRecv.Replace(" ", "");
            #region [所有的参数]
            // Every value has one digit and the last one must be followed by \r, so
            // "+DTUMODE:1,0,0,2\r" matches but a two-digit mode would not.
            regex = new Regex("\\+DTUMODE:(\\d),(\\d),(\\d),(\\d)\\r");              //多通道独立数传
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // Channel index i reads capture group i+1, because group 0 is the whole match.
                for (int i = 0; i < 4; i++)
                {
                    chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[i + 1].Value.ToString());
                }
            }
            else
            {
                strError += "\r\n 读取 工作模式 错误\r\n";
            }

            // The reply carries five single-digit values. Only the first four are stored, one per
            // channel, and the fifth is matched but ignored.
            regex = new Regex("\\+TCPHEX:(\\d),(\\d),(\\d),(\\d),(\\d)\\r");         // TCP注册包 16进制 4个通道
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

            regex = new Regex("\\+TCPMODBUS:(\\d),(\\d),(\\d),(\\d)\\r");             // 启用modbusTCP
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

            // The baud rate is allowed several digits and is passed as text to ReturnBaudRateNum.
            // Data length, parity and stop bits are single digits stored as integers.
            regex = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r");                // 波特率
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

            regex = new Regex("\\+WORKMODE:(\\d+)\\r");                     // 短信透传工作模式
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.MessageTransprant = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 短信透传工作模式 错误\r\n";
            }

            // The phone-number group includes its surrounding quotes, so they are removed after
            // the match. The two digits that follow are required for a match but are not stored.
            regex = new Regex("\\+REVNUM:(\\\"[^\\\"]*\\\"),(\\d),(\\d)\r");                 // 短信透传参数 手机号
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                pFunction.PhoneNumber = match.Groups[1].Value.ToString().Replace("\"", "");
            }
            else
            {
                strError += "\r\n 读取 短信透传参数 错误\r\n";
            }

            // Access point, account and password are each quoted strings, and an empty "" is
            // accepted. Their quotes are removed below. The last field is a single digit.
            regex = new Regex("\\+CSTT:(\\\"[^\\\"]*\\\"),(\\\"[^\\\"]*\\\"),(\\\"[^\\\"]*\\\"),(\\d)\r");     // APN参数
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

            // The reconnect time and the three timeouts below are kept as digit strings, not
            // integers, so they are never converted and cannot throw.
            regex = new Regex("\\+RELINKTIME:(\\d+)\\r");                           // 重链接时间
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 重连时间 错误\r\n";
            }

            regex = new Regex("\\+DSCTIME:(\\d+)\\r");                               // 无网络连接超时重启
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络连接超时重启 错误\r\n";
            }

            regex = new Regex("\\+ACKTIME:(\\d+)\\r");                                // 无网络下行超时重启时间
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.AckTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络下行超时重启时间 错误\r\n";
            }

            regex = new Regex("\\+PORTTIME:(\\d+)\\r");                             // 无串口上行超时重启时间
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.PortTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无串口上行超时重启时间 错误\r\n";
            }

            // For "+DSCADDR:1,\"TCP\",\"host\",5000\r", group 1 "TCP" gives link mode 0, group 2
            // "host" becomes the target IP and group 3 "5000" becomes the target port, with the
            // quotes already outside the groups.
            regex = new Regex("\\+DSCADDR:1,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");  // 通道一 TCP/UDP 服务器 
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // The comparison ignores case, and any protocol text other than "tcp", including
                // an empty one, gives mode 1.
                chanParmArry[0].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n";
            }

            regex = new Regex("\\+DSCADDR:2,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");  // 通道二 TCP/UDP 服务器 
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

            regex = new Regex("\\+DSCADDR:3,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");  // 通道三 TCP/UDP 服务器 
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[2].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[2].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 TCP/UDP 服务器 错误\r\n";
            }

            regex = new Regex("\\+DSCADDR:4,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");  // 通道四 TCP/UDP 服务器 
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


            // The channel number follows the quoted heartbeat text, so the literal ",1" before \r
            // is what selects channel 1. The other three blocks differ only in that digit and in
            // the array index.
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",1\r");    // 通道一 业务心跳包
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].hearttime1 = match.Groups[1].Value.ToString();
                // The heartbeat interval stays a string, while the format is a single digit turned
                // into an integer.
                chanParmArry[0].heartformat1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 业务心跳包 错误\r\n";
            }

            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",2\r");    // 通道二 业务心跳包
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

            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",3\r");    // 通道三 业务心跳包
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

            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",4\r");    // 通道四 业务心跳包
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


            // The first three fields are single digits stored as integers, the quoted registration
            // data is stored without its quotes, and the trailing digit selects the channel.
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",1\r");       // 通道一 注册包
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[0].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 注册包 错误\r\n";
            }

            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",2\r");       // 通道二 注册包
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[1].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[1].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[1].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 注册包 错误\r\n";
            }

            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",3\r");       // 通道三 注册包
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[2].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[2].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[2].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 注册包 错误\r\n";
            }

            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",4\r");       // 通道四 注册包
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[3].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[3].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[3].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 注册包 错误\r\n";
            }

            // The first field is a single-digit cloud switch, followed by a quoted account and a
            // quoted password, and the trailing digit selects the channel.
            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\r"); // 通道1的云参数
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

            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\r"); // 通道2的云参数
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

            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\r"); // 通道3的云参数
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

            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\r"); // 通道4的云参数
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

                // Unlike most patterns here, this one needs no \r after the digits. It takes the
                // first run of digits after the marker.
                regex = new Regex("\\+RESTIME:(\\d+)");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.RestarTime = match.Groups[1].Value;
                }
                else
                {
                    strError += "\r\n 读取 定时重启参数 错误\r\n";
                }

            // The reply gives one backup-server mode digit per channel, in channel order. No \r is
            // required after the fourth digit.
            regex = new Regex("\\+SECSERVER:(\\d),(\\d),(\\d),(\\d)");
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
                strError += "\r\n 读取 副服务器 参数 错误\r\n";
            }

            // These backup-address patterns use (.*) instead of [^"]*, so a capture can take in
            // quote characters as long as the rest of the pattern still matches on the same line.
            // No \r is required after the port.
            regex = new Regex("\\+DSC2ADDR:1,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");            // 通道一 TCP/UDP 副服务器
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

            regex = new Regex("\\+DSC2ADDR:2,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");            // 通道二 TCP/UDP 副服务器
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

            regex = new Regex("\\+DSC2ADDR:3,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");            // 通道三 TCP/UDP 副服务器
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

            regex = new Regex("\\+DSC2ADDR:4,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");            // 通道四 TCP/UDP 副服务器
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
            #endregion
        }
        #endregion

        #region [OneNET参数]
        /// <summary>
        /// Reads each channel's OneNET subscription-blocking flag. Conversion errors are caught and
        /// printed, so they never reach the caller.
        /// </summary>
        private void analyse_onenet_info( string strComRecv )
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");

                Regex regex;
                Match match;

                // This first pattern wants the labelled form, with four tab characters between the
                // label and the marker. Tabs survive the earlier space removal, so they must
                // appear exactly as written.
                regex = new Regex("Onenet屏蔽订阅\\t\\t\\t\\t\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                match = regex.Match(strComRecv);

                Regex regexA = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                Match matchA = regexA.Match(strComRecv);

                // The labelled match wins. The bare +BLOCKINFO match is used only when no labelled
                // line is found, so when both exist the values come from the labelled line.
                if (match.Groups.Count == 5)
                {
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[4].Value);
                }
                else if (matchA.Groups.Count == 5)
                {
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(matchA.Groups[1].Value);
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(matchA.Groups[2].Value);
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(matchA.Groups[3].Value);
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(matchA.Groups[4].Value);
                }
                else
                {
                    // This is added only when neither the labelled nor the bare form is present.
                    strError += "\r\n 读取 Onenet屏蔽非订阅主题 错误\r\n";
                }

            }
            catch (Exception ex)
            {
                // The full exception text goes to Printf, and the flags already assigned before
                // the failure are kept.
                Printf("\r\n" + ex.ToString());
            }
        }
        #endregion

        #region [websocket参数]
        /// <summary>
        /// Reads each channel's WebSocket URL format (only for certain equipment and firmware) and
        /// then the HTTP URL of every channel. One try block covers all of it, so an exception in
        /// any channel skips every channel after it.
        /// </summary>
        private void analyse_websocket_info( string strComRecv )
        {
            try
            {
                strComRecv = strComRecv.Replace(" ", "");

                Regex regex;
                Match match;

                // && binds tighter than ||, so this reads as three equipment/version pairs: 363E
                // or E39 from firmware 114, and 363 from firmware 417. On other combinations the
                // URL format is neither read nor reported as an error.
                if (equip == eName.TAS_LTE_363E && versionNumber >= 114
                    || equip == eName.E39 && versionNumber >= 114
                    || equip == eName.TAS_LTE_363 && versionNumber >= 417)
                {
                    // The same four-value line is matched once per channel, and each block keeps
                    // only its own group. With "+WEBSOCKET:1,0,0,1\r", channels 1 and 4 get 1 and
                    // channels 2 and 3 get 0.
                    regex = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[0].URLFormat = Convert.ToInt32(match.Groups[1].ToString());
                    }
                    else
                    {
                        // If the line is missing, all four blocks fail, so four messages are added
                        // for one absent line.
                        strError += "\r\n 读取通道1 WEBSOCKET 参数 错误\r\n";
                    }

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

                #region [通道1的数据]
                // The URL can itself contain commas, quotes or line breaks, so the reply gives its
                // length first. This first match reads only that length.
                regex = new Regex("\\+HTTPURL:1,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    // A length too large for Int32 makes Convert throw OverflowException, which
                    // the catch below handles, and the remaining channels are then skipped.
                    Int32 da = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + da.ToString() + "})");
                    match = regex.Match(strComRecv);
                    // This fails when fewer characters than the declared length follow the comma,
                    // and then HTTPURL2 keeps its earlier value.
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[0].HTTPURL2 = match.Groups[2].Value.ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 URL内容   错误\r\n";
                    }
                }
                else
                {
                    // This means the length header for channel 1 is missing, which is a separate
                    // error from a URL that is too short.
                    strError += "\r\n 读取 通道1 URL   错误\r\n";
                }
                #endregion

                #region [通道2的数据]
                // Channel 2 uses the same two-step read, first the declared length and then
                // exactly that many characters, and it fills chanParmArry[1].
                regex = new Regex("\\+HTTPURL:2,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    Int32 da = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + da.ToString() + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[1].HTTPURL2 = match.Groups[2].Value.ToString();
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

                #region [通道3的数据]
                // Channel 3 uses the same two-step length-then-content read, stored at index 2.
                regex = new Regex("\\+HTTPURL:3,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    Int32 da = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + da.ToString() + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[2].HTTPURL2 = match.Groups[2].Value.ToString();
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

                #region [通道4的数据]
                // Channel 4 uses the same two-step read, stored at index 3. It runs only if no
                // earlier channel threw.
                regex = new Regex("\\+HTTPURL:4,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    Int32 da = Convert.ToInt32(match.Groups[1].ToString());
                    regex = new Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + da.ToString() + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[3].HTTPURL2 = match.Groups[2].Value.ToString();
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
            }
            catch (Exception ex)
            {
                // The exception text is printed and not added to strError, so a conversion failure
                // shows up only through Printf.
                Printf("\r\n" + ex.ToString());
            }
        }
        #endregion
    }
}
