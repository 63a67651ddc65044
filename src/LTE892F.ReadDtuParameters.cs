/*
 * Reads a DTU's stored settings from AT-command replies and copies them into chanParmArry, whose
 * entries 0 to 3 stand for channels 1 to 4, and into the pFunction settings object. Each method
 * matches regular expressions against the shared reply text in strComRecv. Read_Certificate,
 * Read_AT_ONENET_Parmeter and Read_AT_WEBSOCKET_Parmeter first send their own query with
 * SerialPortWrite and wait with AtCmdIsOK. Read_AT_DTUALL_Parmeter sends nothing and parses
 * whatever strComRecv already holds, so its caller must load that reply first. Several queries are
 * sent only for certain equip models and versionNumber values.
 */
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Windows.Forms;
namespace TALVEBEX
{
    public partial class LTE892F : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs only on TAS_LTE_892F_WIFI with versionNumber above 368; for any other model or
        /// version it returns without sending a query or touching pFunction. If AtCmdIsOK does not
        /// see OK it also returns early, and every certificate field keeps its previous value.
        /// </summary>
        private void Read_Certificate()
        {
            if (equip == eName.TAS_LTE_892F_WIFI && versionNumber > 368)
            {
                SerialPortWrite("AT+CERTIFICATE?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    return;
                }
                // Each of the four slots is checked with two patterns. regex captures the slot's
                // leading number, the declared length and non-empty quoted text, and regex2
                // recognises an empty pair of quotes. (?s) lets . match line breaks, so multi-line
                // certificate text is captured, and the lazy .+? stops at the first closing quote.
                // These patterns keep the space after the colon because this method does not strip
                // spaces.
                Regex regex = new Regex("\\+CERTIFICATE: (\\d+),1,(\\d+),\\\"(?s)(.+?)\\\"");
                Regex regex2 = new Regex("\\+CERTIFICATE: (\\d+),1,(\\d+),\\\"\\\"");
                Match match = regex.Match(strComRecv);
                Match match2 = regex2.Match(strComRecv);
                // An empty quoted value for slot 1 leaves CacrtTextbox as it was. The box is
                // cleared only when neither pattern finds a slot-1 line at all.
                if (match2.Success)
                {
                }
                else if (match.Success)
                {
                    // Every slot branch with content writes group 1 to AcrtCombox, so the value
                    // from the highest-numbered slot that has content is the one that remains.
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());
                    // The text is accepted only when its length equals the declared length in
                    // group 2. For '+CERTIFICATE: 0,1,5,"ABCDE"' both are 5, so CacrtTextbox
                    // becomes ABCDE. With a declared length of 6 the box would be left unchanged.
                    if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                    {
                        pFunction.CacrtTextbox = match.Groups[3].Value.ToString();
                    }
                }
                else
                {
                    pFunction.CacrtTextbox = "";
                }
                // Slot 2 follows the same empty, content and missing rules as slot 1 and fills
                // CertTextbox.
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
                }
                else
                {
                    pFunction.CertTextbox = "";
                }
                // Slot 3 follows the same rules and fills KeyTextbox.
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
                }
                else
                {
                    pFunction.KeyTextbox = "";
                }
                // Slot 4 follows the same rules and fills PasswordTextbox.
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
                }
                else
                {
                    pFunction.PasswordTextbox = "";
                }
                return;
            }
            return;
        }

        /// <summary>
        /// Parses a combined settings reply that must already be in strComRecv. Per-channel values
        /// go into chanParmArry[0..3], and device-wide values such as the serial port, APN, timers
        /// and restart time go into pFunction. Each setting is found by its own pattern, so the
        /// order of lines in the reply does not affect the result. Lines that exist once per
        /// channel are told apart by the channel number written into each pattern.
        /// </summary>
        private void Read_AT_DTUALL_Parmeter()
        {
            // All spaces are removed first, so the patterns below have none after the colon;
            // '+DTUMODE: 1,0,0,0\r' becomes '+DTUMODE:1,0,0,0\r'. Spaces inside quoted values,
            // such as the APN, heartbeat text or cloud password, are removed as well.
            strComRecv = strComRecv.Replace(" ", "");
            // Each (\d) matches exactly one digit, and the trailing \r ties the match to the end
            // of the line. The reply holds one work mode per channel in channel order.
            Regex regex = new Regex("\\+DTUMODE:(\\d),(\\d),(\\d),(\\d)\\r");
            Match match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Group i+1 goes to channel index i. For '+DTUMODE:1,0,2,0\r', channel 1 gets
                    // 1, channel 3 gets 2 and channels 2 and 4 get 0.
                    chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[i + 1].Value.ToString());
                }
            }
            else
            {
                strError += "\r\n 读取 工作模式 错误\r\n";
            }
            // TCPHEX carries five single digits, but only the first four are copied, one per
            // channel. The fifth must be present for the line to match, and it is then ignored.
            regex = new Regex("\\+TCPHEX:(\\d),(\\d),(\\d),(\\d),(\\d)\\r");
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
            // TCPMODBUS has the same layout as DTUMODE, with one digit per channel in channel
            // order.
            regex = new Regex("\\+TCPMODBUS:(\\d),(\\d),(\\d),(\\d)\\r");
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
            // Baud is the only multi-digit field here and is handed to ReturnBaudRateNum as text.
            // Data length, parity and stop bit are stored as the integers read.
            regex = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r");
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
            // The APN group keeps its surrounding quotes, and they are stripped on the next line.
            // The pattern requires the line to end with two empty quoted strings and a 0, so an
            // APN line with any other tail is not picked up by it.
            regex = new Regex("\\+CSTT:(\\\"[^\\\"]*\\\"),\\\"\\\",\\\"\\\",0\r");
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                pFunction.APNpoint = match.Groups[1].Value.ToString().Replace("\"", "");
            }
            else
            {
                strError += "\r\n 读取 APN参数 错误\r\n";
            }
            // The relink, DSCTIME, ACKTIME and PORTTIME values are kept as digit strings and
            // assigned to string properties without conversion, so no range check is applied here.
            regex = new Regex("\\+RELINKTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 重连时间 错误\r\n";
            }
            regex = new Regex("\\+DSCTIME:(\\d+)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 无网络连接超时重启 错误\r\n";
            }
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
            // DSCADDR puts the channel number right after the colon. For
            // '+DSCADDR:1,"UDP","h",9000\r', channel index 0 gets dtulinkmode1 1, targetip1 'h'
            // and targetport1 '9000'. The protocol is lowercased before the test, so TCP or tcp
            // gives 0, and any other text gives 1.
            regex = new Regex("\\+DSCADDR:1,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].dtulinkmode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n";
            }
            // Channels 2 to 4 repeat the channel-1 parse, each with its own number in the pattern
            // and its own chanParmArry index.
            regex = new Regex("\\+DSCADDR:2,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].dtulinkmode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
                chanParmArry[1].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[1].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道2 TCP/UDP 服务器 错误\r\n";
            }
            regex = new Regex("\\+DSCADDR:3,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].dtulinkmode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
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
                chanParmArry[3].dtulinkmode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
                chanParmArry[3].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[3].targetport1 = match.Groups[3].Value.ToString();
            }
            else
            {
                strError += "\r\n 读取 通道4 TCP/UDP 服务器 错误\r\n";
            }
            // In KEEPALIVE the channel number comes last, after the interval, a one-digit format
            // and the quoted heartbeat text. The interval stays a string, and the format is
            // converted to int.
            regex = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",1\r");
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
            // DTUID fields are, in order, registration mode, content, format, quoted data and the
            // channel number. All three leading fields are single digits.
            regex = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",1\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                // registcontent1 is overwritten only when the reply value is below 3. A value of 3
                // or more keeps whatever this channel held before.
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3)
                {
                    chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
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
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3)
                {
                    chanParmArry[2].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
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
                if (Convert.ToInt32(match.Groups[2].Value.ToString()) < 3)
                {
                    chanParmArry[3].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
                chanParmArry[3].registformat1 = Convert.ToInt32(match.Groups[3].Value.ToString());
                chanParmArry[3].registdata1 = match.Groups[4].Value.ToString();

            }
            else
            {
                strError += "\r\n 读取 通道4 注册包 错误\r\n";
            }
            // DTUCLOUD holds a one-digit cloud mode, then account and password as quoted strings,
            // and ends with the channel number.
            regex = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\r");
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
            // RESTIME and SECSERVER have no trailing \r in their patterns, so each simply takes
            // the first occurrence of its prefix. The restart time is stored as a string.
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
            // SECSERVER gives one backup-server mode digit per channel, in channel order, stored
            // in ReserveMode1.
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
                strError += "\r\n 读取 副服务器参数 错误\r\n";
            }
            // DSC2ADDR uses greedy (.*) instead of [^"]*. On '+DSC2ADDR:1,"TCP","h",9000',
            // backtracking still yields TCP, h and 9000, so ReserveLinkMode1 becomes 0. Because .
            // does not match \n, the match cannot run into the next line.
            regex = new Regex("\\+DSC2ADDR:1,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].ReserveLinkMode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
                chanParmArry[0].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[0].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道1 TCPUDP 副服务器 参数 错误\r\n";
            }
            // Channels 2 to 4 repeat this backup-server parse with their own number and index.
            regex = new Regex("\\+DSC2ADDR:2,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].ReserveLinkMode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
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
                chanParmArry[2].ReserveLinkMode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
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
                chanParmArry[3].ReserveLinkMode1 = ((match.Groups[1].Value.ToString().ToLower() == "tcp") ? 0 : 1);
                chanParmArry[3].ReserveIP1 = match.Groups[2].Value;
                chanParmArry[3].ReservePort1 = match.Groups[3].Value;
            }
            else
            {
                strError += "\r\n 读取 通道4 TCPUDP 副服务器 参数 错误\r\n";
            }
        }

        /// <summary>
        /// Sends AT+BLOCKINFO? and reads one digit per channel into OnenetCloseSubtopic. If OK is
        /// not seen, only a note is added to strError, and the pattern is still tried on whatever
        /// strComRecv holds. Any exception raised inside, such as a failed Convert.ToInt32, is
        /// caught and printed through Printf, so it does not leave this method.
        /// </summary>
        private void Read_AT_ONENET_Parmeter()
        {
            try
            {
                SerialPortWrite("AT+BLOCKINFO?", true);
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    strError = strError + "\r\n 读取 BLOCKINFO 错误\r\n";
                }
                // Spaces are not stripped in this method, so the pattern keeps the space after the
                // colon.
                Regex regex = new Regex("\\+BLOCKINFO: (\\d),(\\d),(\\d),(\\d)");
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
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
                Printf("\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads the per-channel WebSocket format on the models and versions listed below, then
        /// reads the four HTTP URLs on every model. Both parts share one try block, so an exception
        /// anywhere skips every read after that point; it is printed rather than rethrown.
        /// </summary>
        private void Read_AT_WEBSOCKET_Parmeter()
        {
            try
            {
                Regex regex;
                Match match;
                // The allowed combinations are TAS_LTE_892F_WIFI from version 417, and
                // TAS_LTE_363E or E39 from version 114. Because && binds tighter than ||, each
                // version test applies only to its own model. If the OK wait fails, the WebSocket
                // part is skipped with no strError entry.
                if (equip == eName.TAS_LTE_892F_WIFI && versionNumber >= 417 || equip == eName.TAS_LTE_363E && versionNumber >= 114 || equip == eName.E39 && versionNumber >= 114)
                {
                    SerialPortWrite("AT+WEBSOCKET?", true);
                    if (AtCmdIsOK("\r\nOK\r\n", waitTime))
                    {
                        // Spaces are removed here so the WebSocket pattern can leave out the one
                        // after the colon.
                        strComRecv = strComRecv.Replace(" ", "");
                        // The same four-digit line is matched once per channel, and channel i
                        // takes group i+1. A single '+WEBSOCKET:1,0,0,1\r' line therefore sets
                        // URLFormat to 1, 0, 0 and 1 for channels 1 to 4.
                        regex = new Regex("\\+WEBSOCKET:(\\d),(\\d),(\\d),(\\d)\r");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            chanParmArry[0].URLFormat = Convert.ToInt32(match.Groups[1].ToString());
                        }
                        else
                        {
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
                }
                Regex regex2;
                Match match2;
                // HTTPURL is queried on every model. When OK is missing, the error is noted and
                // parsing still goes on.
                SerialPortWrite("AT+HTTPURL?\r\n", true);
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    strError = strError + "\r\n 读取 HTTPURL 错误\r\n";
                }
                // Each URL is read in two passes. The first pattern finds the declared length, and
                // the second is built from it to take exactly that many characters of any kind
                // after the comma, line breaks included.
                regex = new Regex("\\+HTTPURL: 1,(\\d+),");
                match = regex.Match(strComRecv);
                int length3;
                if (match.Groups.Count == 2)
                {
                    length3 = Convert.ToInt32(match.Groups[1].ToString());
                    // For '+HTTPURL: 1,11,ABCDEFGHIJK', length3 is 11, so the built pattern ends
                    // in [\s\S]{11} and HTTPURL2 becomes ABCDEFGHIJK. A length of 0 gives an empty
                    // string. A length longer than the text left in the buffer makes this second
                    // match fail.
                    regex2 = new Regex("\\+HTTPURL: 1,(\\d+),([\\s\\S]{" + length3.ToString() + "})");
                    match2 = regex2.Match(strComRecv);
                    if (match2.Groups.Count == 3)
                    {
                        chanParmArry[0].HTTPURL2 = match2.Groups[2].Value.ToString();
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
                // Channels 2 to 4 use the same two-pass read, each with its own number in both
                // patterns and its own chanParmArry index.
                regex = new Regex("\\+HTTPURL: 2,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    length3 = Convert.ToInt32(match.Groups[1].ToString());
                    regex2 = new Regex("\\+HTTPURL: 2,(\\d+),([\\s\\S]{" + length3.ToString() + "})");
                    match2 = regex2.Match(strComRecv);
                    if (match2.Groups.Count == 3)
                    {
                        chanParmArry[1].HTTPURL2 = match2.Groups[2].Value.ToString();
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
                regex = new Regex("\\+HTTPURL: 3,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    length3 = Convert.ToInt32(match.Groups[1].ToString());
                    regex2 = new Regex("\\+HTTPURL: 3,(\\d+),([\\s\\S]{" + length3.ToString() + "})");
                    match2 = regex2.Match(strComRecv);
                    if (match2.Groups.Count == 3)
                    {
                        chanParmArry[2].HTTPURL2 = match2.Groups[2].Value.ToString();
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
                regex = new Regex("\\+HTTPURL: 4,(\\d+),");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    length3 = Convert.ToInt32(match.Groups[1].ToString());
                    regex2 = new Regex("\\+HTTPURL: 4,(\\d+),([\\s\\S]{" + length3.ToString() + "})");
                    match2 = regex2.Match(strComRecv);
                    if (match2.Groups.Count == 3)
                    {
                        chanParmArry[3].HTTPURL2 = match2.Groups[2].Value.ToString();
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
                Printf("\r\n" + ex.ToString());
            }
        }
    }
}
