/*
 * Reads a device's settings back from its AT command replies and stores them per channel in
 * chanParmArry, where indexes 0 to 3 stand for channels 1 to 4, and in pFunction for the
 * device-wide values. Read_AT_DTUALL_Parmeter parses a reply that is already held in strComRecv.
 * The ONENET and WEBSOCKET readers first send their own queries with SerialPortWrite, wait for OK
 * with AtCmdIsOK, and then parse strComRecv. Every reader matches each field with its own regular
 * expression, and when a field is missing it appends a line to the shared strError text and
 * carries on. The two readers that send commands also catch any exception and print it through
 * Printf.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class IO_83X : Form
    {
        #region AT命令执行

        /// <summary>
        /// Parses one combined reply in strComRecv into the four channel entries of chanParmArry
        /// and into pFunction. Each field is matched on its own, so a missing tag only appends a
        /// line to strError and the remaining fields are still read. Fields that are not matched
        /// keep their previous values.
        /// </summary>
        private void Read_AT_DTUALL_Parmeter()
        {
            // Spaces outside double quotes are removed first so that every pattern below can be
            // written without the space that may follow a colon or comma in the reply; a quoted
            // value keeps its spaces. Later reads that expect "+TAG: " therefore depend on the
            // buffer being refilled by a new command first.
            strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
            // i is the loop index of the DTUMODE block only.
            int i;
            // match is reused for every field. Each block assigns it again before testing it, so
            // no result carries over from one field to the next.
            System.Text.RegularExpressions.Match match;
            //工作模式
            System.Text.RegularExpressions.Regex regex1 = new System.Text.RegularExpressions.Regex("\\+DTUMODE:(\\d),(\\d),(\\d),(\\d)\r");
            // Group i+1 goes to chanParmArry[i]. For example, "+DTUMODE:1,0,2,0" followed by a
            // carriage return sets the work modes of channels 1 to 4 to 1, 0, 2 and 0.
            match = regex1.Match(strComRecv);
            // The pattern has four capture groups, so a successful match reports 5, because group
            // 0 is the whole match. This count test is how every block in the method decides
            // whether its tag was found.
            if (match.Groups.Count == 5)
            {
                for (i = 0; i < 4; i++)
                {
                    // Each group is a single \d, so the value converted here cannot overflow.
                    chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[i + 1].Value.ToString());
                }
            }
            else
            {
                // strError only grows in this method and is never cleared here, so these messages
                // are added to whatever text the caller already left in it.
                strError += "\r\n 读取 工作模式 错误\r\n";
            }
            //TCPHEX打开
            regex1 = new System.Text.RegularExpressions.Regex("\\+TCPHEX:(\\d),(\\d),(\\d),(\\d),(\\d)\r");
            // The TCPHEX line must carry five digits for the pattern to match. Groups 1 to 4 are
            // copied, one per channel.
            match = regex1.Match(strComRecv);
            // A count of 6 means the whole match plus five captures.
            if (match.Groups.Count == 6)
            {
                chanParmArry[0].TCPHex1 = MyConvert.StringToBool(match.Groups[1].ToString());
                chanParmArry[1].TCPHex1 = MyConvert.StringToBool(match.Groups[2].ToString());
                chanParmArry[2].TCPHex1 = MyConvert.StringToBool(match.Groups[3].ToString());
                chanParmArry[3].TCPHex1 = MyConvert.StringToBool(match.Groups[4].ToString());

            }
            else
            {
                strError += "\r\n 读取 TCPHEX 错误\r\n";
            }
            //TCPMODBUS
            regex1 = new System.Text.RegularExpressions.Regex("\\+TCPMODBUS:(\\d),(\\d),(\\d),(\\d)\r");
            // TCPMODBUS uses the same one-digit-per-channel layout as DTUMODE, but each digit
            // becomes a flag through StringToBool instead of an integer.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].TCPModbus1 = MyConvert.StringToBool(match.Groups[1].ToString());
                chanParmArry[1].TCPModbus1 = MyConvert.StringToBool(match.Groups[2].ToString());
                chanParmArry[2].TCPModbus1 = MyConvert.StringToBool(match.Groups[3].ToString());
                chanParmArry[3].TCPModbus1 = MyConvert.StringToBool(match.Groups[4].ToString());
            }
            else
            {
                strError += "\r\n 读取 TCPMODBUS 错误\r\n";
            }

            //串口参数UARTCFG
            regex1 = new System.Text.RegularExpressions.Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)" + "\r");
            // The baud rate uses \d+ because it has several digits, while data length, parity and
            // stop bit are one digit each. For example, "+UARTCFG:115200,8,0,1" followed by a
            // carriage return gives the baud text "115200" and the integers 8, 0 and 1.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                // Only the baud text goes through ReturnBaudRateNum, and pFunction.comboBox_baud
                // receives that method's result, not the raw digits.
                pFunction.comboBox_baud = ReturnBaudRateNum(match.Groups[1].Value.ToString());
                pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value.ToString());
                pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value.ToString());
                pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else
            {
                strError += "\r\n " + "读取 串口1参数 错误" + "\r\n";
            }

            //重连时间
            regex1 = new System.Text.RegularExpressions.Regex("\\+RELINKTIME:(\\d+)" + "\r");
            // RELINKTIME, DSCTIME, ACKTIME and PORTTIME are each captured with \d+ and stored as
            // strings. No numeric conversion happens, so a long run of digits cannot overflow in
            // this method.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 重连时间 错误\r\n";
            }

            //无网络连接超时重启
            regex1 = new System.Text.RegularExpressions.Regex("\\+DSCTIME:(\\d+)" + "\r");
            // The carriage return must follow the digits directly, so a value followed by other
            // text on the same line does not match.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络连接超时重启 错误\r\n";
            }

            //无网络下行超时重启时间
            regex1 = new System.Text.RegularExpressions.Regex("\\+ACKTIME:(\\d+)" + "\r");
            // Same single-number layout as RELINKTIME. The digits go to pFunction.AckTime
            // unchanged.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.AckTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络下行超时重启时间 错误\r\n";
            }

            //无串口上行超时重启时间
            regex1 = new System.Text.RegularExpressions.Regex("\\+PORTTIME:(\\d+)" + "\r");
            // Same single-number layout again. The digits are stored in pFunction.PortTime as
            // text.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.PortTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无串口上行超时重启时间 错误\r\n";
            }

            //服务器1
            regex1 = new System.Text.RegularExpressions.Regex("\\+DSCADDR:1,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)" + "\r");
            // A DSCADDR line names its channel right after the colon, so "+DSCADDR:1," only fills
            // chanParmArry[0]. The two quoted fields are the protocol and the target address.
            // Neither can contain a double quote, and either may be empty.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // Only the text "tcp", in any letter case, maps to 0. Every other protocol string,
                // including an empty one, maps to 1.
                chanParmArry[0].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                // The target address and port stay strings. The port is only required to be
                // digits, and no range is checked.
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n";
            }

            //服务器2
            regex1 = new System.Text.RegularExpressions.Regex("\\+DSCADDR:2,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)" + "\r");
            // Same layout as channel 1, with the channel digit 2 selecting chanParmArry[1].
            match = regex1.Match(strComRecv);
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

            //服务器3
            regex1 = new System.Text.RegularExpressions.Regex("\\+DSCADDR:3,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)" + "\r");
            // Channel 3. Only the digit after the colon differs from the channel 1 pattern.
            match = regex1.Match(strComRecv);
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

            //服务器4
            regex1 = new System.Text.RegularExpressions.Regex("\\+DSCADDR:4,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)" + "\r");
            // Channel 4. Only the digit after the colon differs from the channel 1 pattern.
            match = regex1.Match(strComRecv);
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

            //心跳包1
            regex1 = new System.Text.RegularExpressions.Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",1\r");
            // In KEEPALIVE lines the channel number comes last, after the quoted packet, so the
            // trailing ",1" and carriage return tie this match to channel 1. Group 1 is the
            // interval, group 2 the format digit and group 3 the packet text. For example,
            // +KEEPALIVE:60,0,"ab",1 sets hearttime1 to "60" and heart1 to "ab".
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[0].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[0].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 业务心跳包 错误\r\n";
            }

            //心跳包2
            regex1 = new System.Text.RegularExpressions.Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",2\r");
            // Channel 2. Only the trailing channel digit differs from the channel 1 pattern.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[1].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[1].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 业务心跳包 错误\r\n";
            }

            //心跳包3
            regex1 = new System.Text.RegularExpressions.Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",3\r");
            // Channel 3 heartbeat, matched by its trailing ",3".
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[2].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[2].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 业务心跳包 错误\r\n";
            }

            //心跳包4
            regex1 = new System.Text.RegularExpressions.Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",4\r");
            // Channel 4 heartbeat, matched by its trailing ",4".
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[3].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[3].heart1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 业务心跳包 错误\r\n";
            }

            //注册包1
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",1" + "\r");
            // DTUID lines also put the channel number last. Groups 1 to 3 are single digits for
            // mode, content and format, and group 4 is the quoted registration data.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                // registcontent1 is only overwritten when the reported value is below 3. For a
                // larger value the channel keeps whatever it already held.
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3)
                    chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[0].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 注册包 错误\r\n";
            }

            //注册包2
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",2" + "\r");
            // Channel 2 registration, matched by its trailing ",2".
            match = regex1.Match(strComRecv);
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

            //注册包3
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",3" + "\r");
            // Channel 3 registration, matched by its trailing ",3".
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[2].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                // As for channel 1, a reported content value of 3 or more leaves registcontent1 as
                // it was.
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3)
                    chanParmArry[2].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[2].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道3 注册包 错误\r\n";
            }

            //注册包4
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",4" + "\r");
            // Channel 4 registration, matched by its trailing ",4".
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[3].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                // The same below-3 rule as channels 1 and 3 applies here.
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3)
                    chanParmArry[3].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[3].registdata1 = match.Groups[4].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 注册包 错误\r\n";
            }

            //云参数1
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1" + "\r");
            // DTUCLOUD lines carry a one-digit cloud setting, then the account and password as
            // quoted strings, and end with the channel number.
            match = regex1.Match(strComRecv);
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

            // Channel 2 cloud settings. Only the trailing digit differs from the channel 1
            // pattern.
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2" + "\r");
            match = regex1.Match(strComRecv);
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

            //云参数3
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\r");
            // Channel 3 writes the carriage return inside the same literal. The resulting pattern
            // has the same form as the other three.
            match = regex1.Match(strComRecv);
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

            // Channel 4 cloud settings, matched by the trailing ",4".
            regex1 = new System.Text.RegularExpressions.Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4" + "\r");
            match = regex1.Match(strComRecv);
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

            //RESTIME
            regex1 = new System.Text.RegularExpressions.Regex("\\+RESTIME:(\\d+)");
            // RESTIME and SECSERVER have no trailing carriage return in their patterns, so they
            // match wherever the tag and its digits appear. \d+ still takes the whole run of
            // digits.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                // The restart time is kept as text, like the other timing values.
                pFunction.RestarTime = match.Groups[1].Value;
            }
            else
            {
                strError += "\r\n 读取 定时重启参数 错误\r\n";
            }

            //SECSERVER
            regex1 = new System.Text.RegularExpressions.Regex("\\+SECSERVER:(\\d),(\\d),(\\d),(\\d)");
            // SECSERVER carries one digit per channel, and group i+1 goes to
            // chanParmArry[i].ReserveMode1. Four single digits cannot overflow the conversion.
            match = regex1.Match(strComRecv);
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

            //DSC2ADDR
            regex1 = new System.Text.RegularExpressions.Regex(@"\+DSC2ADDR:1,\""(.*)\"",\""(.*)\"",(\d+)");
            // DSC2ADDR fills the backup server fields. These patterns capture with (.*), and "."
            // does not match a line break, so each capture stays on the line of its own tag. The
            // pattern has no trailing carriage return.
            match = regex1.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                // ReserveLinkMode1 uses the same tcp test as dtulinkmode1 for the primary server.
                chanParmArry[0].ReserveLinkMode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[0].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[0].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道1 TCPUDP 副服务器 参数 错误\r\n";
            }

            // Channel 2 backup server. Only the digit after the colon differs.
            regex1 = new System.Text.RegularExpressions.Regex(@"\+DSC2ADDR:2,\""(.*)\"",\""(.*)\"",(\d+)");
            match = regex1.Match(strComRecv);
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

            // Channel 3 backup server, selected by ":3,".
            regex1 = new System.Text.RegularExpressions.Regex(@"\+DSC2ADDR:3,\""(.*)\"",\""(.*)\"",(\d+)");
            match = regex1.Match(strComRecv);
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

            // Channel 4 backup server, selected by ":4,".
            regex1 = new System.Text.RegularExpressions.Regex(@"\+DSC2ADDR:4,\""(.*)\"",\""(.*)\"",(\d+)");
            match = regex1.Match(strComRecv);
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
        /// Reads the per-channel flag reported by AT+BLOCKINFO? into OnenetCloseSubtopic. It parses
        /// strComRecv right after sending its own query, so it relies on that buffer holding the
        /// BLOCKINFO reply and not an earlier one.
        /// </summary>
        private void Read_AT_ONENET_Parmeter()
        {
            // Any exception is printed rather than rethrown, so a failed read does not stop the
            // caller. Values already assigned before the exception stay in place.
            try
            {
                // A reply without OK is logged, but parsing still runs on whatever text arrived,
                // so partial data can still fill some channels.
                SerialPortWrite("AT+BLOCKINFO?", true);
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    strError += "\r\n 读取 BLOCKINFO 错误\r\n";
                }
                // This pattern expects a space after the colon, because this buffer is not
                // stripped of spaces. Group i+1 gives the topic-blocking flag for channel i.
                System.Text.RegularExpressions.Regex regex1 = new System.Text.RegularExpressions.Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
                System.Text.RegularExpressions.Match match = regex1.Match(strComRecv);
                // Four single digits give a count of 5 on a match, and each conversion below works
                // on one digit.
                if (match.Groups.Count == 5)
                {
                    chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value); //屏蔽非订阅主题
                    chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[2].Value); //屏蔽非订阅主题
                    chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[3].Value); //屏蔽非订阅主题
                    chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[4].Value); //屏蔽非订阅主题
                }
                else
                {
                    strError += "\r\n 读取 Onenet屏蔽非订阅主题 错误\r\n";
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, and the text
                // is printed after a line break.
                Printf("\r\n" + ex.ToString());
            }
        }


        /// <summary>
        /// Reads the WEBSOCKET format flag and the HTTP URL for each channel. It sends
        /// AT+WEBSOCKET? only on newer firmware and then always sends AT+HTTPURL?, parsing
        /// strComRecv after each query. The URL patterns are therefore matched against the text
        /// received after the second query.
        /// </summary>
        private void Read_AT_WEBSOCKET_Parmeter()
        {
            // An exception anywhere, such as an overflowing URL length, ends the method. Channels
            // parsed before it keep their new values, and the later ones keep their old values.
            try
            {
                // These are declared outside the version check because the HTTPURL part below
                // reuses them whether or not the WEBSOCKET query ran.
                System.Text.RegularExpressions.Regex regex1;
                System.Text.RegularExpressions.Match match;
                // The WEBSOCKET query is only sent when either version number is high enough. On
                // older firmware URLFormat is left unchanged and no error is recorded for it.
                if (versionNumber >= 417 || _VversionNumber >= 114)
                {
                    SerialPortWrite("AT+WEBSOCKET?", true);
                    // If OK is not seen, the WEBSOCKET fields are skipped and no error line is
                    // written. The HTTPURL query below behaves differently: it logs the miss and
                    // parses anyway.
                    if (AtCmdIsOK("\r\nOK\r\n", waitTime))
                    {
                        // Spaces are stripped again because the WEBSOCKET reply is a new buffer,
                        // and the pattern has no space after the colon.
                        strComRecv = strComRecv.Replace(" ", "");
                        // One "+WEBSOCKET:" line carries all four channels, and capture group i+1
                        // belongs to channel i. The pattern is matched again for each channel so
                        // that each channel gets its own error line.
                        regex1 = new System.Text.RegularExpressions.Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex1.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[0].URLFormat = Convert.ToInt32(match.Groups[1].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道1 WEBSOCKET 参数 错误\r\n";
                        }
                        // This rebuilds the same pattern over the same buffer, so the outcome
                        // equals the previous test. Only the group index taken changes.
                        regex1 = new System.Text.RegularExpressions.Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex1.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[1].URLFormat = Convert.ToInt32(match.Groups[2].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道2 WEBSOCKET 参数 错误\r\n";
                        }
                        regex1 = new System.Text.RegularExpressions.Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex1.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[2].URLFormat = Convert.ToInt32(match.Groups[3].ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取通道3 WEBSOCKET 参数 错误\r\n";
                        }
                        regex1 = new System.Text.RegularExpressions.Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex1.Match(strComRecv);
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

                //URLB  通道1
                SerialPortWrite("AT+HTTPURL?" + "\r\n", true);
                // A missing OK only logs the HTTPURL message, and the per-channel parsing below
                // still runs on whatever text was received.
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    strError += "\r\n " + "读取 HTTPURL 错误" + "\r\n";
                }

                // This is a two-pass read. The first pattern only reads the declared length of the
                // channel 1 URL, and the second extracts exactly that many characters. These
                // patterns keep the space after the colon, so they rely on the reply text as
                // received after the HTTPURL command.
                regex1 = new System.Text.RegularExpressions.Regex("\\+HTTPURL: 1,(\\d+),");
                match = regex1.Match(strComRecv);
                // A miss here means the channel's length header was not found, and it is logged
                // with the URL message. A failure in the second pass is logged separately with the
                // URL content message.
                if (match.Groups.Count == 2)
                {
                    // Convert.ToInt32 throws OverflowException for a length above int.MaxValue,
                    // and the catch below then stops the whole method. A length of 0 gives {0},
                    // which matches and stores an empty URL.
                    int lenth = Convert.ToInt32(match.Groups[1].ToString());
                    // The length read just before is built into the pattern as an exact repeat
                    // count. [\s\S] takes any character, so the URL may contain commas, quotes or
                    // line breaks without cutting the capture short. For example, "+HTTPURL:
                    // 1,5,abcde" gives a length of 5, the pattern ends in {5}, and "abcde" is
                    // captured.
                    regex1 = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 1,(\d+)," + "([\\s\\S]{" + lenth.ToString() + "})");
                    match = regex1.Match(strComRecv);
                    // The second pass fails when fewer than lenth characters follow the comma. For
                    // example, a declared length of 10 with only 6 characters left in the buffer
                    // does not match.
                    if (match.Groups.Count == 3)
                    {
                        // Group 2 is the URL text. Group 1 repeats the length that was already
                        // read.
                        chanParmArry[0].HTTPURL2 = match.Groups[2].Value.ToString();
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
                //URLB  通道2
                regex1 = new System.Text.RegularExpressions.Regex("\\+HTTPURL: 2,(\\d+),");
                // Channel 2 repeats the two-pass read with its own channel digit. Its length is
                // read on its own, independent of channel 1.
                match = regex1.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int lenth = Convert.ToInt32(match.Groups[1].ToString());
                    regex1 = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 2,(\d+)," + "([\\s\\S]{" + lenth.ToString() + "})");
                    match = regex1.Match(strComRecv);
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
                //URLB  通道3
                regex1 = new System.Text.RegularExpressions.Regex("\\+HTTPURL: 3,(\\d+),");
                // Channel 3 uses the same two-pass read, keyed on "+HTTPURL: 3,".
                match = regex1.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int lenth = Convert.ToInt32(match.Groups[1].ToString());
                    regex1 = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 3,(\d+)," + "([\\s\\S]{" + lenth.ToString() + "})");
                    match = regex1.Match(strComRecv);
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

                regex1 = new System.Text.RegularExpressions.Regex("\\+HTTPURL: 4,(\\d+),");
                // Channel 4 uses the same two-pass read, keyed on "+HTTPURL: 4,".
                match = regex1.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int lenth = Convert.ToInt32(match.Groups[1].ToString());
                    regex1 = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 4,(\d+)," + "([\\s\\S]{" + lenth.ToString() + "})");
                    match = regex1.Match(strComRecv);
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
            }
            catch (Exception ex)
            {
                // Same handling as in Read_AT_ONENET_Parmeter: the exception text is printed and
                // the method returns normally to its caller.
                Printf("\r\n" + ex.ToString());
            }
        }
        #endregion
    }
}
