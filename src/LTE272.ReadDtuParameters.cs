/*
 * Reads a DTU module's settings over a serial AT-command link and loads them into the four
 * per-channel parameter objects in chanParmArry, plus pFunction and the other parameter holders,
 * before pushing them to the form. StartGetParam drives the sequence. It enters command mode, asks
 * for the version and sends AT+DTUALL?, then calls a chain of readers. Each reader sends its own
 * query and pulls fields out of strComRecv with regular expressions. The readers share the regex,
 * match and strComRecv fields, and they append failures to strError and carry on, so one report
 * covers the whole run. StartGetParam's finally block prints that report, re-enables button1 and
 * clears isThreadAlive on every exit path.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Data.SqlTypes;
using System.Net.Sockets;
using System.Net;
using System.Web.Script.Serialization;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.RegularExpressions;
using System.Drawing;
using static System.Net.WebRequestMethods;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TreeView;
using System.Drawing.Text;
using System.Data.Odbc;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Button;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Rebar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Security.Policy;
using static System.Collections.Specialized.BitVector32;

namespace TALVEBEX
{
    public partial class LTE272
    {
        /// <summary>
        /// 读取模块附带信息,什么IMEI号 SIM卡号等
        /// </summary>
        private void ReadEquipInfo()
        {
            // The four queries run one after another. A missing OK only appends a line to strError
            // and moves on, so a single bad reply does not stop the other values from being read.
            SerialPortWrite("AT+GSN", true);   //IMEI号
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 IMEI 参数 错误\r\n";
            }
            else
            {
                // The pattern captures the first run of digits that is directly followed by CRLF.
                // For a reply holding "861234567890123\r\n", TxtIMEI becomes "861234567890123".
                regex = new System.Text.RegularExpressions.Regex(@"(\d+)\r\n");
                match = regex.Match(strComRecv);
                // Groups counts the whole match plus one entry per capture group, so 2 is the
                // count this one-capture pattern expects, and the check is the only test of
                // success here.
                if (match.Groups.Count == 2)
                {//通过了正则匹配
                    pFunction.TxtIMEI = match.Groups[1].Value.ToString();
                }
            }

            SerialPortWrite("AT+ICCID?", true);   //ICCID号
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 ICCID 参数 错误\r\n";
            }
            else
            {
                // The greedy (.*) also takes the \r, then backs off one character so the required
                // \r\n can match. For "+ICCID: 8986ABC\r\n" the capture is "8986ABC".
                regex = new System.Text.RegularExpressions.Regex(@"\+ICCID: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {//通过了正则匹配
                    pFunction.TxtICCID = match.Groups[1].Value.ToString();
                }
            }

            SerialPortWrite("AT+IMSI?", true);   //IMSI号
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 IMSI 参数 错误\r\n";
            }
            else
            {
                // The IMSI is taken the same way as the ICCID: everything after "+IMSI: " up to
                // the line's CRLF.
                regex = new System.Text.RegularExpressions.Regex(@"\+IMSI: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {//通过了正则匹配
                    pFunction.TxtIMSI = match.Groups[1].Value.ToString();
                }
            }

            SerialPortWrite("AT+CSQ?", true);   //CSQ信息
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 CSQ 参数 错误\r\n";
            }
            else
            {//+CSQ: 15,99
                // This pattern matches only when the second field is literally 99. "+CSQ:
                // 15,99\r\n" sets TxtCSQ to "15", while a reply such as "+CSQ: 15,3" leaves TxtCSQ
                // unchanged without adding an error.
                regex = new System.Text.RegularExpressions.Regex(@"\+CSQ: (\d+),99\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {//通过了正则匹配
                    pFunction.TxtCSQ = match.Groups[1].Value.ToString();
                }
            }
        }
        /// <summary>
        /// 获取模块参数线程
        /// </summary>
        private void StartGetParam()
        {
            try
            {
                // The error text is cleared first, so the report in finally covers only this run.
                strError = "";

                // If command mode is not reached, no further command is sent. The return still
                // passes through finally, which prints this error and re-enables the button.
                if (!GointoAT())
                {
                    strError += "\r\n 未能进入命令模式\r\n";
                    return;
                }
                // A failed version query is only recorded. The parameter read continues after it.
                if (!AskVersion())
                {
                    strError += "\r\n 读取 版本信息 错误\r\n";
                }

                // The other readers depend on this full dump, so a reply without OK ends the run
                // here, with finally reporting the error.
                SerialPortWrite("AT+DTUALL?", true);   //读取DTU当前参数
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 DTU参数 错误\r\n";
                    return;
                }
                // This parser reads strComRecv directly, as left by the AT+DTUALL? exchange, so it
                // has to run before the next reader sends another command.
                Read_AT_DTUALL_Parmeter();  //解析AT+DTAALL的所有数据
                ReadEquipInfo();    //读取一些附加信息
                // Each of the following readers sends its own query and parses its own reply.
                // Read_AT_ONENET_Parmeter and Read_AT_WEBSOCKET_Parmeter catch and print their own
                // exceptions, so their exceptions never reach the catch below.
                ReadLoraInformation();
                ReadMqttAllParameter();    //读取MQTT
                Read_AT_ONENET_Parmeter();     //读取收到云协议数据
                Read_AT_WEBSOCKET_Parmeter();
                Read_AT_HTTP_Parmeter();    //解析http数据
                ALYExternalParmeterLoad();  //读取阿里云外部参数
                ReadJsonParmeter();         //在端口配置界配置界面读取JSON数据
                ReadPollParameter();        //读取轮询服务器
                Read_AT_POLLSTR_Parmeter();
                // The index is used only while it falls within the four channel slots 0 to 3
                // filled above. Otherwise the channel panel is left as it was.
                if (chanCtrlIndex < 4)
                {
                    chanControl.RefreshControl(chanParmArry[chanCtrlIndex]);    //把参数更新到窗体界面
                }
                // The form is refreshed only after every reader has run, so the panels show the
                // combined result of all queries.
                dataPoint1.RefreshControl(dataCollect);     //把数据点下的参数更新到窗体界面
                pUControl.RefreshControl(pFunction);    //把上层参数更新到窗体界面
            }
            catch (System.Threading.ThreadAbortException)//已经捕获异常说明线程每问题
            {
            }
            catch (Exception e)
            {
                // Any other exception stops the remaining readers. Its message joins the collected
                // errors and is shown by the finally block.
                strError += "操作异常：" + e.Message.ToString();
            }
            finally
            {
                // An empty error text means every step matched, and the run is reported as a
                // success in green.
                if (strError == "")
                {
                    Printf("\r\n 获取当前参数成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    // The text is cleared after printing, so the next run starts empty even if it
                    // skips the reset at the top.
                    strError = "";
                }
                // These two steps run on every path, including early returns and exceptions, so
                // the button is always usable again and the thread flag is always released.
                LoadLabelEnabled(button1, true);
                isThreadAlive = false;
            }
        }
        // 读取 AT+DTUALL? 命令返回的所有数据
        private void Read_AT_DTUALL_Parmeter()
        {
            // All spaces are removed before matching, which is why the patterns below contain
            // none. Spaces inside quoted values, such as an APN name or heartbeat text, are
            // removed as well.
            strComRecv = strComRecv.Replace(" ", "");
            int tempi;

            // The dump carries one digit per channel. "+DTUMODE:1,0,2,0\r" gives a count of 5
            // groups and sets workmode1 of channels 0 to 3 to 1, 0, 2 and 0.
            regex = new System.Text.RegularExpressions.Regex(@"\+DTUMODE:(\d),(\d),(\d),(\d)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                for (tempi = 0; tempi < 4; tempi++)
                {
                    // Group 0 is the whole match, so channel tempi reads group tempi + 1.
                    chanParmArry[tempi].workmode1 = Convert.ToInt32(match.Groups[tempi + 1].Value.ToString());
                }
            }
            else { strError += "\r\n 读取 工作模式 错误\r\n"; }

            // Each single digit is handed to MyConvert.StringToBool for the matching channel, in
            // channel order 1 to 4.
            regex = new System.Text.RegularExpressions.Regex(@"\+TCPMODBUS:(\d),(\d),(\d),(\d)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].TCPModbus1 = MyConvert.StringToBool(match.Groups[1].ToString());
                chanParmArry[1].TCPModbus1 = MyConvert.StringToBool(match.Groups[2].ToString());
                chanParmArry[2].TCPModbus1 = MyConvert.StringToBool(match.Groups[3].ToString());
                chanParmArry[3].TCPModbus1 = MyConvert.StringToBool(match.Groups[4].ToString());
            }
            else { strError += "\r\n 读取 TCPMODBUS 错误\r\n"; }

            // Only the baud field may have several digits. For "+UARTCFG:115200,8,0,1\r" the text
            // "115200" goes to ReturnBaudRateNum, and 8, 0 and 1 become data length, parity and
            // stop bit.
            regex = new System.Text.RegularExpressions.Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                pFunction.comboBox_baud = ReturnBaudRateNum(match.Groups[1].Value.ToString());
                pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value.ToString());
                pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value.ToString());
                pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else { strError += "\r\n 读取 串口1参数 错误\r\n"; }

            // The three text fields are captured with their quotes, which are then removed.
            // "+CSTT:\"abc\",\"\",\"\",0\r" gives APNpoint "abc", an empty account and password,
            // and mode 0.
            regex = new System.Text.RegularExpressions.Regex(@"\+CSTT:(\""[^\""]*\""),(\""[^\""]*\""),(\""[^\""]*\""),(\d)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                pFunction.APNpoint = match.Groups[1].Value.ToString().Replace("\"", "");
                pFunction.APNaccount = match.Groups[2].Value.ToString().Replace("\"", "");
                pFunction.APNPassword = match.Groups[3].Value.ToString().Replace("\"", "");
                pFunction.APNEncryptionMode = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            else { strError += "\r\n 读取 APN参数 错误\r\n"; }

            // This and the three timeout fields below are kept as digit strings, not converted to
            // numbers.
            regex = new System.Text.RegularExpressions.Regex(@"\+RELINKTIME:(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RelinkTime = match.Groups[1].Value.ToString();
            }
            else { strError += "\r\n 读取 重连时间 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DSCTIME:(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.textBox_Dsctime = match.Groups[1].Value.ToString();
            }
            else { strError += "\r\n 读取 无网络连接超时重启 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+ACKTIME:(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.AckTime = match.Groups[1].Value.ToString();
            }
            else { strError += "\r\n 读取 无网络下行超时重启时间 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+PORTTIME:(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.PortTime = match.Groups[1].Value.ToString();
            }
            else { strError += "\r\n 读取 无串口上行超时重启时间 错误\r\n"; }

            // The channel number is fixed right after the colon, and one block is used per
            // channel. The link mode is 0 only when the first field reads "tcp" in any letter
            // case. "UDP", or any other text, gives 1.
            regex = new System.Text.RegularExpressions.Regex(@"\+DSCADDR:1,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[0].targetip1 = match.Groups[2].Value.ToString();
                // The port is stored as the captured digit string.
                chanParmArry[0].targetport1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DSCADDR:2,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[1].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[1].targetport1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道2 TCP/UDP 服务器 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DSCADDR:3,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[2].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[2].targetport1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道3 TCP/UDP 服务器 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DSCADDR:4,\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].dtulinkmode1 = match.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1;
                chanParmArry[3].targetip1 = match.Groups[2].Value.ToString();
                chanParmArry[3].targetport1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道4 TCP/UDP 服务器 错误\r\n"; }

            // Here the channel number is the last field. "+KEEPALIVE:60,0,\"abc\",1\r" sets
            // channel 0's heartbeat interval to "60", passes "0" to StringToBool for the format
            // flag, and stores "abc" as the heartbeat content.
            regex = new System.Text.RegularExpressions.Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",1\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[0].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[0].heart1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道1 业务心跳包 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",2\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[1].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[1].heart1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道2 业务心跳包 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",3\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[2].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[2].heart1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道3 业务心跳包 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",4\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].hearttime1 = match.Groups[1].Value.ToString();
                chanParmArry[3].heartformat1 = MyConvert.StringToBool(match.Groups[2].Value.ToString());
                chanParmArry[3].heart1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道4 业务心跳包 错误\r\n"; }

            // Three single digits, the quoted data and the trailing channel number are read. The
            // first two digits become integers, the third goes through StringToBool, and the
            // quoted text is stored without its quotes.
            regex = new System.Text.RegularExpressions.Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",1\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[0].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[0].registformat1 = MyConvert.StringToBool(match.Groups[3].Value.ToString());
                chanParmArry[0].registdata1 = match.Groups[4].Value.ToString();
            }
            else { strError += "\r\n 读取 通道1 注册包 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",2\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[1].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[1].registformat1 = MyConvert.StringToBool(match.Groups[3].Value.ToString());
                chanParmArry[1].registdata1 = match.Groups[4].Value.ToString();
            }
            else { strError += "\r\n 读取 通道2 注册包 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",3\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[2].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[2].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[2].registformat1 = MyConvert.StringToBool(match.Groups[3].Value.ToString());
                chanParmArry[2].registdata1 = match.Groups[4].Value.ToString();
            }
            else { strError += "\r\n 读取 通道3 注册包 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",4\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chanParmArry[3].registmode1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[3].registcontent1 = Convert.ToInt32(match.Groups[2].Value.ToString());
                chanParmArry[3].registformat1 = MyConvert.StringToBool(match.Groups[3].Value.ToString());
                chanParmArry[3].registdata1 = match.Groups[4].Value.ToString();
            }
            else { strError += "\r\n 读取 通道4 注册包 错误\r\n"; }

            // Cloud mode, account and password are read per channel, with the channel number as
            // the last field. Account and password are stored without their quotes.
            regex = new System.Text.RegularExpressions.Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",1\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[0].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[0].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道1 云参数 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",2\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[1].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[1].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道2 云参数 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",3\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[2].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[2].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道3 云参数 错误\r\n"; }

            regex = new System.Text.RegularExpressions.Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",4\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].Dtucloud1 = Convert.ToInt32(match.Groups[1].Value.ToString());
                chanParmArry[3].DtuCloudaccount1 = match.Groups[2].Value.ToString();
                chanParmArry[3].DtuCloudPassword1 = match.Groups[3].Value.ToString();
            }
            else { strError += "\r\n 读取 通道4 云参数 错误\r\n"; }

            // Unlike the other patterns, this one has no trailing \r. It takes the digits after
            // the first "+RESTIME:" found and stores them as a string.
            regex = new System.Text.RegularExpressions.Regex(@"\+RESTIME:(\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.RestarTime = match.Groups[1].Value;
            }
            else { strError += "\r\n 读取 定时重启参数 错误\r\n"; }
        }
        /// <summary>
        /// onenet的4条AT指令不受通道控制的地方只有信息块
        /// AT+BLOCKINFO=f,f,f,f              //onenet文档没有写，信息块有一个控制屏蔽非订阅主题的功能
        /// </summary>
        private void Read_AT_ONENET_Parmeter()
        {
            try
            {
                SerialPortWrite("AT+ONENETMQTT?", true);
                // Without the OK reply, this branch appends nothing to strError, so a missing
                // ONENETMQTT reply leaves the channel fields unchanged and is not reported.
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                }
                else
                {
                    // Spaces are stripped so the patterns below can match without them.
                    strComRecv = strComRecv.Replace(" ", "");

                    // Only a line whose first field is 0 and whose last field is the channel
                    // number matches. The three quoted values fill product key, client id and user
                    // name, in that order.
                    regex = new System.Text.RegularExpressions.Regex(@"\+ONENETMQTT:0,\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        chanParmArry[0].ONENETProductKey1 = match.Groups[1].ToString();
                        chanParmArry[0].ONENETClientId1 = match.Groups[2].ToString();
                        chanParmArry[0].ONENETUsername1 = match.Groups[3].ToString();
                    }
                    else { strError += "\r\n 读取通道1 ONENETMQTT 参数 错误\r\n"; }

                    regex = new System.Text.RegularExpressions.Regex(@"\+ONENETMQTT:0,\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        chanParmArry[1].ONENETProductKey1 = match.Groups[1].ToString();
                        chanParmArry[1].ONENETClientId1 = match.Groups[2].ToString();
                        chanParmArry[1].ONENETUsername1 = match.Groups[3].ToString();
                    }
                    else { strError += "\r\n 读取通道2 ONENETMQTT 参数 错误\r\n"; }

                    regex = new System.Text.RegularExpressions.Regex(@"\+ONENETMQTT:0,\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        chanParmArry[2].ONENETProductKey1 = match.Groups[1].ToString();
                        chanParmArry[2].ONENETClientId1 = match.Groups[2].ToString();
                        chanParmArry[2].ONENETUsername1 = match.Groups[3].ToString();
                    }
                    else { strError += "\r\n 读取通道3 ONENETMQTT 参数 错误\r\n"; }

                    regex = new System.Text.RegularExpressions.Regex(@"\+ONENETMQTT:0,\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        chanParmArry[3].ONENETProductKey1 = match.Groups[1].ToString();
                        chanParmArry[3].ONENETClientId1 = match.Groups[2].ToString();
                        chanParmArry[3].ONENETUsername1 = match.Groups[3].ToString();
                    }
                    else { strError += "\r\n 读取通道4 ONENETMQTT 参数 错误\r\n"; }

                    // A missing OK is recorded, but parsing still runs on whatever strComRecv
                    // holds at this point.
                    SerialPortWrite("AT+BLOCKINFO?", true);
                    if (!AtCmdIsOK("\r\nOK\r\n", waitTime)) { strError += "\r\n 读取 BLOCKINFO 错误\r\n"; }
                    // This pattern expects a space after the colon. Its four digits map to
                    // channels 0 to 3 in order.
                    regex = new System.Text.RegularExpressions.Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[0].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[1].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[2].Value);
                        chanParmArry[2].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[3].Value);
                        chanParmArry[3].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[4].Value);
                    }
                    else { strError += "\r\n 读取 Onenet屏蔽非订阅主题 错误\r\n"; }
                }
            }
            catch (Exception e) { Printf("\r\n" + e.ToString()); }
        }

        private void Read_AT_WEBSOCKET_Parmeter()
        {
            try
            {
                SerialPortWrite("AT+WEBSOCKET?", true);
                // As with ONENETMQTT, a reply without OK skips this whole section and adds nothing
                // to strError.
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                }
                else
                {
                    strComRecv = strComRecv.Replace(" ", "");

                    // The same four-field line is matched four times. Each channel reads its own
                    // position, so channel n takes group n.
                    regex = new System.Text.RegularExpressions.Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[0].URLFormat = Convert.ToInt32(match.Groups[1].ToString());
                    }
                    else { strError += "\r\n 读取通道1 WEBSOCKET 参数 错误\r\n"; }

                    regex = new System.Text.RegularExpressions.Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[1].URLFormat = Convert.ToInt32(match.Groups[2].ToString());
                    }
                    else { strError += "\r\n 读取通道2 WEBSOCKET 参数 错误\r\n"; }

                    regex = new System.Text.RegularExpressions.Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[2].URLFormat = Convert.ToInt32(match.Groups[3].ToString());
                    }
                    else { strError += "\r\n 读取通道3 WEBSOCKET 参数 错误\r\n"; }

                    regex = new System.Text.RegularExpressions.Regex(@"\+WEBSOCKET:(\d),(\d),(\d),(\d)\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[3].URLFormat = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else { strError += "\r\n 读取通道4 WEBSOCKET 参数 错误\r\n"; }

                    // The URL query is handled in two stages per channel: first the declared
                    // length, then exactly that many characters.
                    SerialPortWrite("AT+HTTPURL?\r\n", true);
                    if (!AtCmdIsOK("\r\nOK\r\n", waitTime)) { strError += "\r\n 读取 HTTPURL 错误\r\n"; }
                    // The first stage only reads the decimal length that follows the channel
                    // number.
                    regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 1,(\d+),");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        int tempLength = Convert.ToInt32(match.Groups[1].ToString());
                        // The length is built into a quantifier, and [\s\S] accepts any character
                        // including line breaks and commas. For "+HTTPURL: 1,5,ab,cd", tempLength
                        // is 5, the pattern becomes \+HTTPURL: 1,(\d+),([\s\S]{5}), and HTTPURL2
                        // is "ab,cd". If fewer than 5 characters follow, the second stage fails
                        // and adds the content error.
                        regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 1,(\d+),([\s\S]{" + tempLength.ToString() + "})");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 3)
                        {
                            chanParmArry[0].HTTPURL2 = match.Groups[2].Value.ToString();
                        }
                        else { strError += "\r\n 读取 通道1 URL内容   错误\r\n"; }
                    }
                    else { strError += "\r\n 读取 通道1 URL   错误\r\n"; }

                    // Channel 2 uses the same two-stage read, keyed on "+HTTPURL: 2,".
                    regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 2,(\d+),");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        int tempLength = Convert.ToInt32(match.Groups[1].ToString());
                        regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 2,(\d+),([\s\S]{" + tempLength.ToString() + "})");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 3)
                        {
                            chanParmArry[1].HTTPURL2 = match.Groups[2].Value.ToString();
                        }
                        else { strError += "\r\n 读取 通道2 URL内容   错误\r\n"; }
                    }
                    else { strError += "\r\n 读取 通道2 URL   错误\r\n"; }

                    // Channel 3 uses the same two-stage read, keyed on "+HTTPURL: 3,".
                    regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 3,(\d+),");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        int tempLength = Convert.ToInt32(match.Groups[1].ToString());
                        regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 3,(\d+),([\s\S]{" + tempLength.ToString() + "})");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 3)
                        {
                            chanParmArry[2].HTTPURL2 = match.Groups[2].Value.ToString();
                        }
                        else { strError += "\r\n 读取 通道3 URL内容   错误\r\n"; }
                    }
                    else { strError += "\r\n 读取 通道3 URL   错误\r\n"; }

                    // Channel 4 uses the same two-stage read, keyed on "+HTTPURL: 4,".
                    regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 4,(\d+),");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        int tempLength = Convert.ToInt32(match.Groups[1].ToString());
                        regex = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: 4,(\d+),([\s\S]{" + tempLength.ToString() + "})");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 3)
                        {
                            chanParmArry[3].HTTPURL2 = match.Groups[2].Value.ToString();
                        }
                        else { strError += "\r\n 读取 通道4 URL内容   错误\r\n"; }
                    }
                    else { strError += "\r\n 读取 通道4 URL   错误\r\n"; }
                }
            }
            catch (Exception e) { Printf("\r\n" + e.ToString()); }
        }
    }
}
