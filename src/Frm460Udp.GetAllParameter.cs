/*
 * Reads a device's whole configuration over AT commands and loads each value into the form's
 * controls. The method enters command mode, sends a bulk query and parses the reply held in
 * strComRecv. Each setting is parsed with its own regular expression, and only values that match
 * are pushed into controls through the Load* helpers. Firmware checks on versionNumber and version
 * decide which extra queries run, and whether the ten polling strings are read directly or rebuilt
 * from Modbus settings. The device is then restarted, and the network type and poll mode controls
 * are set last. The finally block reports the result from strError alone and clears isThreadAlive.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Every exit runs through the finally block, including each early return and any
        /// exception. That block turns strError into the status shown in Log2. Steps after the
        /// first query that fail quietly leave the matching controls as they were rather than
        /// clearing them.
        /// </summary>
        private void GetAllParameter()
        {
            try
            {
                string SendbuffTemp;
                // Stays -1 unless a TCPCFG line matches. It is only applied to comboBox_NetType at
                // the very end, after the restart succeeds.
                int Ctimd = -1;
                // Stays -1 unless a POLL line (newer firmware) or a MODBUS line (older firmware)
                // matches. Like Ctimd, it is applied only after the restart command.
                int isModbus = -1;
                // strError is the single success flag the finally block checks: empty means
                // success. Every failure below appends a bracketed message to it, so it must start
                // empty.
                strError = "";
                // If command mode cannot be entered there is nothing to read. The progress bar is
                // reset and the method returns. Not every failed entry leaves a message in
                // strError, so one is added here for the finally block to report.
                if (!GoATModeFunction(1))//读取参数进入AT模式
                {                
                    strError += "\r\n【未进入配置状态】\r\n";
                    LoadLabelText(Log2, "未进入配置状态");
                    ReviseProgressBarValue(false);
                    return;
                }

                // AT+DTUALL? is tried first and AT+ALL? only if no OK arrives within 2500 ms. If
                // the fallback also fails, nothing is recorded and parsing carries on with
                // whatever strComRecv holds. Patterns that find nothing simply leave their
                // controls untouched.
                SendbuffTemp = string.Concat(CommandstrHead, "AT+DTUALL?");
                SendHandle(SendbuffTemp, true);
                if (!AtCmdIsOK("OK", 2500))
                {
                    SendbuffTemp = string.Concat(CommandstrHead, "AT+ALL?");
                    SendHandle(SendbuffTemp, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                    }
                }

                // The progress bar moves through fixed steps from 30 to 100 as sections finish.
                // Failure paths call ReviseProgressBarValue(false) instead.
                ReviseProgressBarValue(30);
                // Removing every space lets the patterns below ignore whitespace. As a side
                // effect, spaces inside quoted values such as server names, heartbeat data or the
                // registration ID are removed before those values reach the text boxes.
                strComRecv = strComRecv.Replace(" ", "");

                // One line per setting: the DHCP flag, then IP, gateway, subnet mask and DNS, each
                // as four numbers that are rejoined with dots.
                Regex reg = new Regex("\\+STATIC/DHCP:(\\d)\\r\\nIP:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\nGW:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\nSUB:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\nDNS:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n");
                Match match = reg.Match(strComRecv);
                // The group-count test stands in for a success check. This pattern has 17 capture
                // groups, and group 0 for the whole match brings the count to 18.
                if (match.Groups.Count == 18)
                {
                    // The DHCP digit is used directly as a combo index. The extra argument 1 is
                    // passed through to LoadComboBoxSelectedIndex unchanged.
                    LoadComboBoxSelectedIndex(checkBox1_DHCP, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                    LoadTextBoxText(textBox_local_IP, match.Groups[2].Value.ToString() + "." + match.Groups[3].Value.ToString() + "." + match.Groups[4].Value.ToString() + "." + match.Groups[5].Value.ToString());
                    LoadTextBoxText(textBox_gate, match.Groups[6].Value.ToString() + "." + match.Groups[7].Value.ToString() + "." + match.Groups[8].Value.ToString() + "." + match.Groups[9].Value.ToString());
                    LoadTextBoxText(textBox_mask, match.Groups[10].Value.ToString() + "." + match.Groups[11].Value.ToString() + "." + match.Groups[12].Value.ToString() + "." + match.Groups[13].Value.ToString());
                    LoadTextBoxText(textBox_DNS, match.Groups[14].Value.ToString() + "." + match.Groups[15].Value.ToString() + "." + match.Groups[16].Value.ToString() + "." + match.Groups[17].Value.ToString());
                }

                // Group 1 holds the whole dash-separated MAC, and the nested groups bring the
                // count to 5. For example, "+MACADDR:AA-BB-CC-DD-EE-FF" puts "AA-BB-CC-DD-EE-FF"
                // in textBox_MAC.
                reg = new Regex("\\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    LoadTextBoxText(textBox_MAC, match.Groups[1].Value.ToString());
                }

                // The baud rate may have any number of digits and is set as combo text. The other
                // three fields are single digits used as indexes. For example,
                // "+UARTCFG:115200,3,0,1" sets the text "115200" and indexes 3, 0 and 1 for data
                // length, parity and stop bits.
                reg = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    LoadComboBoxText(comboBox_baud, match.Groups[1].Value.ToString());
                    LoadComboBoxSelectedIndex(comboBox_data_len, Convert.ToInt32(match.Groups[2].Value.ToString()));
                    LoadComboBoxSelectedIndex(comboBox_parity, Convert.ToInt32(match.Groups[3].Value.ToString()));
                    LoadComboBoxSelectedIndex(comboBox_stop_bit, Convert.ToInt32(match.Groups[4].Value.ToString()));
                }

                // The packet time always goes into uartPacketTime. Only the mode combo depends on
                // it: 0 selects index 0, and any other value, such as 50, selects index 1.
                reg = new Regex("\\+UARTTIME:(\\d+)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int Ms = Convert.ToInt32(match.Groups[1].Value.ToString());
                    if (Ms == 0)
                    {
                        LoadTextBoxText(uartPacketTime, match.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);
                    }
                    else
                    {
                        LoadTextBoxText(uartPacketTime, match.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);
                    }
                }

                // This pattern, unlike most here, does not require the trailing line break. Each
                // of the three single digits becomes a combo index.
                reg = new Regex("\\+LOG:(\\d),(\\d),(\\d)");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(CboNetState, Convert.ToInt32(match.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(CboAtReady, Convert.ToInt32(match.Groups[2].Value.ToString()));
                    LoadComboBoxSelectedIndex(CboRestart, Convert.ToInt32(match.Groups[3].Value.ToString()));
                }

                // The pin-mux setting is read only when versionNumber equals 755. For any other
                // value the PinReuse control is left unchanged.
                if (versionNumber == 755)
                {
                    reg = new Regex("\\+PINMUX:(\\d)\\r\\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        LoadComboBoxSelectedIndex(PinReuse, Convert.ToInt32(match.Groups[1].Value.ToString()), 2);
                    }
                }

                // The fourth group takes the rest of the line. Because "." does not match a line
                // feed, the greedy group stops at that line's CR LF and does not run into the next
                // setting.
                reg = new Regex("\\+REGIS:(\\d),(\\d),(\\d),(.*)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(comboBox_DTUID_mode, Convert.ToInt32(match.Groups[1].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(RegisterMode, Convert.ToInt32(match.Groups[2].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(rDataType, Convert.ToInt32(match.Groups[3].Value.ToString()), 1);
                    LoadTextBoxText(textBox_DTUID_data, match.Groups[4].Value.ToString());
                }

                reg = new Regex("\\+LINKDELAY:(\\d+)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(relinkTime, match.Groups[1].Value.ToString());
                }

                // The data field is any text without commas, and the interval is the last field.
                // Note the order: group 4 (the time) goes to textBox_heart_time and group 3 (the
                // data) goes to textBox_heart_data.
                reg = new Regex("\\+KEEPALIVE:(\\d),(\\d),([^,]*),(\\d+)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(HeartMode, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(hDataType, Convert.ToInt32(match.Groups[2].Value.ToString()), 2);
                    LoadTextBoxText(textBox_heart_time, match.Groups[4].Value.ToString());
                    LoadTextBoxText(textBox_heart_data, match.Groups[3].Value.ToString());
                }

                // Progress is set to 40 once the network, UART, registration and heartbeat
                // settings have been parsed.
                ReviseProgressBarValue(40);
                //2021.08.09 网络类型与参数加引号获取参数
                reg = new Regex("\\+TCPCFG:(\\d+),(\\d+),(\\d),(\\d+).(\\d+).(\\d+).(\\d+),\\\"([^\\\"]*)\\\"\\r\\n");
                match = reg.Match(strComRecv);
                // The quoted form yields eight capture groups: local port, server port, a
                // one-digit network type kept in Ctimd, four numbers shown in AnalyseIP, and the
                // quoted server address shown in textBox_Sever_ip.
                if (match.Groups.Count == 9)
                {
                    LoadTextBoxText(textBox_local_IP_port, match.Groups[1].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip_port, match.Groups[2].Value.ToString());
                    Ctimd = Convert.ToInt32(match.Groups[3].Value.ToString());
                    LoadTextBoxText(AnalyseIP, match.Groups[4].Value.ToString() + "." + match.Groups[5].Value.ToString() + "." + match.Groups[6].Value.ToString() + "." + match.Groups[7].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip, match.Groups[8].Value.ToString());
                }
                else
                {
                    //2022.10.31考虑AT指令没有配置参数
                    reg = new Regex("\\+TCPCFG:(\\d+),(\\d+),(\\d),(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n");
                    // The fallback form has no quoted field. Its four numbers are treated as the
                    // server address, and AnalyseIP is emptied so it does not keep a value from an
                    // earlier read.
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 8)
                    {
                        LoadTextBoxText(textBox_local_IP_port, match.Groups[1].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip_port, match.Groups[2].Value.ToString());
                        Ctimd = Convert.ToInt32(match.Groups[3].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip, match.Groups[4].Value.ToString() + "." + match.Groups[5].Value.ToString() + "." + match.Groups[6].Value.ToString() + "." + match.Groups[7].Value.ToString());
                        LoadTextBoxText(AnalyseIP, "");
                    }
                }

                // The newer form starts with a digit that is captured but not used, which is why
                // ID and password come from groups 2 and 3. The older form has only the two quoted
                // fields, in groups 1 and 2.
                reg = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    LoadTextBoxText(DTUCloudID, match.Groups[2].Value.ToString());
                    LoadTextBoxText(DTUPassword, match.Groups[3].Value.ToString());
                }
                else
                {
                    //旧版
                    reg = new Regex("\\+DTUCLOUD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"\\r\\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        LoadTextBoxText(DTUCloudID, match.Groups[1].Value.ToString());
                        LoadTextBoxText(DTUPassword, match.Groups[2].Value.ToString());
                    }
                }

                //2022.08.15
                reg = new Regex("\\+TCPMODBUS:(\\d)\\r\\n");
                // The single digit becomes the TCPModbusEn index, with 1 passed as the extra
                // argument.
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(TCPModbusEn, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                }

                // Progress is set to 50 before the second server address is parsed.
                ReviseProgressBarValue(50);
                // This follows the same two-form approach as TCPCFG, but without a network-type
                // digit. Here the pattern contains literal CR LF characters instead of the escaped
                // \r\n, and the regex engine matches both the same way.
                reg = new Regex("\\+SECONDSERVERADDRESS:(\\d+),(\\d+),(\\d+).(\\d+).(\\d+).(\\d+),\\\"([^\\\"]*)\\\"\r\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 8)
                {
                    LoadTextBoxText(textBox_local_IP_port2, match.Groups[1].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip_port2, match.Groups[2].Value.ToString());
                    LoadTextBoxText(AnalyseIP2, match.Groups[3].Value.ToString() + "." + match.Groups[4].Value.ToString() + "." + match.Groups[5].Value.ToString() + "." + match.Groups[6].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip2, match.Groups[7].Value.ToString());
                }
                else
                {
                    reg = new Regex("\\+SECONDSERVERADDRESS:(\\d+),(\\d+),(\\d+).(\\d+).(\\d+).(\\d+)\r\n");
                    match = reg.Match(strComRecv);
                    // Without the quoted address, the four numbers become the second server
                    // address and AnalyseIP2 is cleared.
                    if (match.Groups.Count == 7)
                    {
                        LoadTextBoxText(textBox_local_IP_port2, match.Groups[1].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip_port2, match.Groups[2].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip2, match.Groups[3].Value.ToString() + "." + match.Groups[4].Value.ToString() + "." + match.Groups[5].Value.ToString() + "." + match.Groups[6].Value.ToString());
                        LoadTextBoxText(AnalyseIP2, "");
                    }
                }

                // DSCTIME, ACKTIME and PORTTIME are independent one-number lines. Each updates its
                // text box only when present.
                reg = new Regex("\\+DSCTIME:(\\d+)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(textBox_Dsctime, match.Groups[1].Value.ToString());
                }
                reg = new Regex("\\+ACKTIME:(\\d+)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(Acktime, match.Groups[1].Value.ToString());
                }
                reg = new Regex("\\+PORTTIME:(\\d+)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(Porttime, match.Groups[1].Value.ToString());
                }
                //2022.06.29
                if (version >= 20210300)
                {
                    // The reset time and multicast MAC are parsed only when version is at least
                    // 20210300. The MAC pattern is the same shape as MACADDR, with group 1 holding
                    // the full address.
                    reg = new Regex("\\+RESTTIME:(\\d+)\\r\\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        LoadTextBoxText(resttime, match.Groups[1].Value.ToString());
                    }
                    reg = new Regex("\\+MULMAC:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\\r\\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        LoadTextBoxText(macMulCast, match.Groups[1].Value.ToString());
                    }
                }

                // Everything after "+CGMR:" up to the line break is shown as the firmware version
                // text.
                reg = new Regex("\\+CGMR:(.*)\\r\\n");
                match = reg.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(Version, match.Groups[1].Value.ToString());
                }

                // From version 20210300 on, polling and HTTP settings come from two more queries.
                // Older firmware takes the else branch, which rebuilds the polling strings from
                // MODBUS and I/O lines already in the first reply.
                if (version >= 20210300)
                {
                    SendbuffTemp = string.Concat(CommandstrHead, "AT+POLLALL?");
                    SendHandle(SendbuffTemp, true);
                    // A missing OK here returns before the restart and before ModbusPollMode and
                    // the net type are applied. The error it records makes the finally block
                    // report the read as failed.
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n【轮询参数 读取失败】\r\n";
                        return;
                    }
                    // Spaces are stripped again because the patterns that follow read strComRecv
                    // after this second query.
                    strComRecv = strComRecv.Replace(" ", "");
                    ReviseProgressBarValue(60);
                    // The first digit is kept in isModbus for the ModbusPollMode combo at the end.
                    // The number after it is the polling interval.
                    reg = new Regex("\\+POLL:(\\d),(\\d+)\\r\\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        isModbus = Convert.ToInt32(match.Groups[1].Value.ToString());
                        LoadTextBoxText(PollingTime, match.Groups[2].Value.ToString());
                    }
                    // Each of the ten POLLSTRn lines carries an enable digit, a CRC digit and a
                    // quoted string without quotes inside. The two digits go through StringToBool
                    // into the check boxes. The ten blocks differ only in n and in the controls
                    // they fill.
                    reg = new Regex("\\+POLLSTR1:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str1En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr1, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String1, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR2:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str2En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr2, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String2, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR3:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str3En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr3, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String3, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR4:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str4En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr4, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String4, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR5:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str5En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr5, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String5, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR6:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str6En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr6, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String6, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR7:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str7En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr7, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String7, match.Groups[3].Value.ToString());
                    }
                    // Progress is set to 70 partway through the polling strings.
                    ReviseProgressBarValue(70);
                    reg = new Regex("\\+POLLSTR8:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str8En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr8, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String8, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR9:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str9En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr9, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String9, match.Groups[3].Value.ToString());
                    }
                    reg = new Regex("\\+POLLSTR10:(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str10En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr10, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                        LoadTextBoxText(String10, match.Groups[3].Value.ToString());
                    }

                    // A missing OK here returns early in the same way as the polling query,
                    // skipping the restart and leaving an HTTP error in strError. Unlike the other
                    // queries, no space stripping follows this one.
                    SendbuffTemp = string.Concat(CommandstrHead, "AT+HTTPALL?");
                    SendHandle(SendbuffTemp, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n【HTTP参数 读取失败】\r\n";
                        return;
                    }
                    ReviseProgressBarValue(80);
                    // Three single digits become the link mode, request method and return-header
                    // combo indexes, each with 1 as the extra argument.
                    reg = new Regex("\\+HTTPCFG:(\\d),(\\d),(\\d)\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(linkMode, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(method, Convert.ToInt32(match.Groups[2].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(isReturnHead, Convert.ToInt32(match.Groups[3].Value.ToString()), 1);
                    }
                    // The capture allows anything except CR, including quotes. Backtracking makes
                    // the path run from the first quote to the last quote before the line's CR LF.
                    reg = new Regex("\\+PATH:\\\"([^\r]*)\\\"\r\n");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        LoadTextBoxText(rHttpPath, match.Groups[1].Value.ToString());
                    }
                    ReviseProgressBarValue(90);
                    // The header is length-prefixed because it may contain line breaks or quotes.
                    // First only the number is read, then a second pattern takes exactly that many
                    // characters of any kind between the quotes. For example, a length of 12
                    // produces the quantifier {12}.
                    reg = new Regex("\\+HTTPHEAD:(\\d+),");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        int httpHeadLength = Convert.ToInt32(match.Groups[1].Value.ToString());
                        // A length of 0 skips the second match, so httpHead keeps its previous
                        // text.
                        if (httpHeadLength > 0)
                        {
                            string patternHttp = "\\+HTTPHEAD:(\\d+),\\\"([\\s\\S]{" + httpHeadLength.ToString() + "})\\\"";
                            reg = new Regex(patternHttp);
                            match = reg.Match(strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                LoadTextBoxText(httpHead, match.Groups[2].Value.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // Both default to 0. Without a MODBUS line, pollMode stays 0 and the final
                    // else clears all ten polling strings.
                    int pollMode = 0;
                    int modbusAddr = 0;
                    reg = new Regex("\\+MODBUS:(\\d),(\\d),(\\d)");
                    match = reg.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        pollMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                        modbusAddr = Convert.ToInt32(match.Groups[2].Value.ToString());
                        // Any non-zero mode counts as Modbus polling. For example, pollMode 2
                        // gives isModbus 1, and pollMode 0 gives 0.
                        isModbus = pollMode > 0 ? 1 : 0;
                        LoadTextBoxText(PollingTime, match.Groups[3].Value.ToString());
                    }

                    // In mode 1, up to four Modbus RTU read requests are built from the SWITCHOUT,
                    // SWITCHIN, ANALOGOUT and ANALOGIN lines and shown as hex in strings 1 to 4.
                    // They use the standard read function codes 1, 2, 3 and 4.
                    if (pollMode == 1)
                    {
                        // One 8-byte buffer is reused by all four blocks: address, function code,
                        // start address, count, then two CRC bytes.
                        byte[] sendBytes = new byte[8];
                        string strHex = "";
                        // Each field is a single digit, so every flag, start address and count
                        // read here is between 0 and 9.
                        reg = new Regex("\\+SWITCHOUT:(\\d),(\\d),(\\d)");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            int isPollOut = Convert.ToInt32(match.Groups[1].Value.ToString());
                            int switchOutAddr = Convert.ToInt32(match.Groups[2].Value.ToString());
                            int switchOutRegnum = Convert.ToInt32(match.Groups[3].Value.ToString());
                            if (isPollOut == 1)
                            {
                                // The start address and count are split into high and low bytes
                                // with / 256 and % 256. For example, 300 would become 1 and 44,
                                // while the single-digit values matched here always give a high
                                // byte of 0.
                                sendBytes[0] = (byte)modbusAddr;
                                sendBytes[1] = 1;//线圈状态
                                sendBytes[2] = (byte)(switchOutAddr / 256);//起始地址高八位
                                sendBytes[3] = (byte)(switchOutAddr % 256);//低八位
                                sendBytes[4] = (byte)(switchOutRegnum / 256);//数量高八位
                                sendBytes[5] = (byte)(switchOutRegnum % 256);//低八位
                                // The CRC covers the first six bytes and is stored low byte first.
                                // The frame is therefore complete, so its CRC check box is set to
                                // false below.
                                int retCrc = MyConvert.Crc16(sendBytes, 6);
                                sendBytes[6] = (byte)(retCrc & 0xFF);
                                sendBytes[7] = (byte)(retCrc >> 8);
                            }
                            strHex = "";
                            // "X2" writes each byte as two upper-case hex digits, so the eight
                            // bytes become a 16-character string in String1.
                            foreach (byte data in sendBytes)
                            {
                                strHex += data.ToString("X2");
                            }
                            // The enable box follows the flag alone. With a flag of 0 the frame
                            // text is still written, but the string is disabled.
                            LoadCheckBoxChecked(Str1En, isPollOut == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr1, false);
                            LoadTextBoxText(String1, strHex);
                        }
                        else
                        {
                            // With no SWITCHOUT line, slot 1 is disabled and emptied so no earlier
                            // value remains.
                            LoadCheckBoxChecked(Str1En, false);
                            LoadCheckBoxChecked(crcStr1, false);
                            LoadTextBoxText(String1, "");
                        }

                        // This matches the coil block above with function code 2 and slot 2.
                        reg = new Regex("\\+SWITCHIN:(\\d),(\\d),(\\d)");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            int isPollIn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            int switchInAddr = Convert.ToInt32(match.Groups[2].Value.ToString());
                            int switchInRegnum = Convert.ToInt32(match.Groups[3].Value.ToString());
                            if (isPollIn == 1)
                            {
                                sendBytes[0] = (byte)modbusAddr;
                                sendBytes[1] = 2;//输入状态
                                sendBytes[2] = (byte)(switchInAddr / 256);//起始地址高八位
                                sendBytes[3] = (byte)(switchInAddr % 256);//低八位
                                sendBytes[4] = (byte)(switchInRegnum / 256);//数量高八位
                                sendBytes[5] = (byte)(switchInRegnum % 256);//低八位
                                int retCrc = MyConvert.Crc16(sendBytes, 6);
                                sendBytes[6] = (byte)(retCrc & 0xFF);
                                sendBytes[7] = (byte)(retCrc >> 8);
                            }
                            strHex = "";
                            foreach (byte data in sendBytes)
                            {
                                strHex += data.ToString("X2");
                            }
                            LoadCheckBoxChecked(Str2En, isPollIn == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr2, false);
                            LoadTextBoxText(String2, strHex);
                        }
                        else
                        {
                            LoadCheckBoxChecked(Str2En, false);
                            LoadCheckBoxChecked(crcStr2, false);
                            LoadTextBoxText(String2, "");
                        }

                        // This uses function code 3 for slot 3, with the same byte layout and CRC
                        // order.
                        reg = new Regex("\\+ANALOGOUT:(\\d),(\\d),(\\d)");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            int isPollOut = Convert.ToInt32(match.Groups[1].Value.ToString());
                            int analogOutAddr = Convert.ToInt32(match.Groups[2].Value.ToString());
                            int analogOutRegnum = Convert.ToInt32(match.Groups[3].Value.ToString());
                            if (isPollOut == 1)
                            {
                                sendBytes[0] = (byte)modbusAddr;
                                sendBytes[1] = 3;//保持寄存器
                                sendBytes[2] = (byte)(analogOutAddr / 256);//起始地址高八位
                                sendBytes[3] = (byte)(analogOutAddr % 256);//低八位
                                sendBytes[4] = (byte)(analogOutRegnum / 256);//数量高八位
                                sendBytes[5] = (byte)(analogOutRegnum % 256);//低八位
                                int retCrc = MyConvert.Crc16(sendBytes, 6);
                                sendBytes[6] = (byte)(retCrc & 0xFF);
                                sendBytes[7] = (byte)(retCrc >> 8);
                            }
                            strHex = "";
                            foreach (byte data in sendBytes)
                            {
                                strHex += data.ToString("X2");
                            }
                            LoadCheckBoxChecked(Str3En, isPollOut == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr3, false);
                            LoadTextBoxText(String3, strHex);
                        }
                        else
                        {
                            LoadCheckBoxChecked(Str3En, false);
                            LoadCheckBoxChecked(crcStr3, false);
                            LoadTextBoxText(String3, "");
                        }

                        // This uses function code 4 for slot 4. It is the last frame mode 1
                        // builds.
                        reg = new Regex("\\+ANALOGIN:(\\d),(\\d),(\\d)");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            int isPollIn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            int analogInAddr = Convert.ToInt32(match.Groups[2].Value.ToString());
                            int analogInRegnum = Convert.ToInt32(match.Groups[3].Value.ToString());
                            if (isPollIn == 1)
                            {
                                sendBytes[0] = (byte)modbusAddr;
                                sendBytes[1] = 4;//输入寄存器
                                sendBytes[2] = (byte)(analogInAddr / 256);//起始地址高八位
                                sendBytes[3] = (byte)(analogInAddr % 256);//低八位
                                sendBytes[4] = (byte)(analogInRegnum / 256);//数量高八位
                                sendBytes[5] = (byte)(analogInRegnum % 256);//低八位
                                int retCrc = MyConvert.Crc16(sendBytes, 6);
                                sendBytes[6] = (byte)(retCrc & 0xFF);
                                sendBytes[7] = (byte)(retCrc >> 8);
                            }
                            strHex = "";
                            foreach (byte data in sendBytes)
                            {
                                strHex += data.ToString("X2");
                            }
                            LoadCheckBoxChecked(Str4En, isPollIn == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr4, false);
                            LoadTextBoxText(String4, strHex);
                        }
                        else
                        {
                            LoadCheckBoxChecked(Str4En, false);
                            LoadCheckBoxChecked(crcStr4, false);
                            LoadTextBoxText(String4, "");
                        }
                        // Mode 1 fills only four slots, so slots 5 to 10 are disabled and emptied.
                        LoadCheckBoxChecked(Str5En, false);
                        LoadCheckBoxChecked(crcStr5, false);
                        LoadTextBoxText(String5, "");
                        LoadCheckBoxChecked(Str6En, false);
                        LoadCheckBoxChecked(crcStr6, false);
                        LoadTextBoxText(String6, "");
                        LoadCheckBoxChecked(Str7En, false);
                        LoadCheckBoxChecked(crcStr7, false);
                        LoadTextBoxText(String7, "");
                        LoadCheckBoxChecked(Str8En, false);
                        LoadCheckBoxChecked(crcStr8, false);
                        LoadTextBoxText(String8, "");
                        LoadCheckBoxChecked(Str9En, false);
                        LoadCheckBoxChecked(crcStr9, false);
                        LoadTextBoxText(String9, "");
                        LoadCheckBoxChecked(Str10En, false);
                        LoadCheckBoxChecked(crcStr10, false);
                        LoadTextBoxText(String10, "");
                    }
                    else if (pollMode == 2)
                    {

                        // In mode 2, the first four polling strings are read as stored. This
                        // pattern has no trailing line break, and the greedy (.*) ends at the last
                        // quote on the line, so quotes inside the string are kept.
                        reg = new Regex("\\+POLLSTR1:(\\d),(\\d),\\\"(.*)\\\"");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str1En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr1, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                            LoadTextBoxText(String1, match.Groups[3].Value.ToString());
                        }

                        reg = new Regex("\\+POLLSTR2:(\\d),(\\d),\\\"(.*)\\\"");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str2En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr2, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                            LoadTextBoxText(String2, match.Groups[3].Value.ToString());
                        }

                        reg = new Regex("\\+POLLSTR3:(\\d),(\\d),\\\"(.*)\\\"");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str3En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr3, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                            LoadTextBoxText(String3, match.Groups[3].Value.ToString());
                        }

                        reg = new Regex("\\+POLLSTR4:(\\d),(\\d),\\\"(.*)\\\"");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str4En, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr4, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                            LoadTextBoxText(String4, match.Groups[3].Value.ToString());
                        }
                        // As in mode 1, only four slots are used, and the other six are cleared.
                        LoadCheckBoxChecked(Str5En, false);
                        LoadCheckBoxChecked(crcStr5, false);
                        LoadTextBoxText(String5, "");
                        LoadCheckBoxChecked(Str6En, false);
                        LoadCheckBoxChecked(crcStr6, false);
                        LoadTextBoxText(String6, "");
                        LoadCheckBoxChecked(Str7En, false);
                        LoadCheckBoxChecked(crcStr7, false);
                        LoadTextBoxText(String7, "");
                        LoadCheckBoxChecked(Str8En, false);
                        LoadCheckBoxChecked(crcStr8, false);
                        LoadTextBoxText(String8, "");
                        LoadCheckBoxChecked(Str9En, false);
                        LoadCheckBoxChecked(crcStr9, false);
                        LoadTextBoxText(String9, "");
                        LoadCheckBoxChecked(Str10En, false);
                        LoadCheckBoxChecked(crcStr10, false);
                        LoadTextBoxText(String10, "");
                    }
                    else
                    {
                        // Any other mode, including 0 when no MODBUS line matched, clears all ten
                        // slots.
                        LoadCheckBoxChecked(Str1En, false);
                        LoadCheckBoxChecked(crcStr1, false);
                        LoadTextBoxText(String1, "");
                        LoadCheckBoxChecked(Str2En, false);
                        LoadCheckBoxChecked(crcStr2, false);
                        LoadTextBoxText(String2, "");
                        LoadCheckBoxChecked(Str3En, false);
                        LoadCheckBoxChecked(crcStr3, false);
                        LoadTextBoxText(String3, "");
                        LoadCheckBoxChecked(Str4En, false);
                        LoadCheckBoxChecked(crcStr4, false);
                        LoadTextBoxText(String4, "");
                        LoadCheckBoxChecked(Str5En, false);
                        LoadCheckBoxChecked(crcStr5, false);
                        LoadTextBoxText(String5, "");
                        LoadCheckBoxChecked(Str6En, false);
                        LoadCheckBoxChecked(crcStr6, false);
                        LoadTextBoxText(String6, "");
                        LoadCheckBoxChecked(Str7En, false);
                        LoadCheckBoxChecked(crcStr7, false);
                        LoadTextBoxText(String7, "");
                        LoadCheckBoxChecked(Str8En, false);
                        LoadCheckBoxChecked(crcStr8, false);
                        LoadTextBoxText(String8, "");
                        LoadCheckBoxChecked(Str9En, false);
                        LoadCheckBoxChecked(crcStr9, false);
                        LoadTextBoxText(String9, "");
                        LoadCheckBoxChecked(Str10En, false);
                        LoadCheckBoxChecked(crcStr10, false);
                        LoadTextBoxText(String10, "");
                    }
                }

                // This needs a version strictly above 20210302. The three queries here are
                // optional: a missing OK skips that section without touching strError.
                if (version > 20210302)
                {
                    //2022.03.29增加网页配置参数读回
                    SendbuffTemp = string.Concat(CommandstrHead, "AT+WEBLOGIN?");
                    SendHandle(SendbuffTemp, true);
                    if (AtCmdIsOK("OK", 2500))
                    {
                        strComRecv = strComRecv.Replace(" ", "");
                        // The first quoted field is the account and the second is the password.
                        // Both are assigned from their groups below in swapped order.
                        reg = new Regex("\\+WEBLOGIN:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 3)
                        {
                            LoadTextBoxText(TxtWebSercret, match.Groups[2].Value.ToString());
                            LoadTextBoxText(TxtWebAccount, match.Groups[1].Value.ToString());
                        }
                    }
                    SendbuffTemp = string.Concat(CommandstrHead, "AT+ENCRYPTION?");
                    SendHandle(SendbuffTemp, true);
                    if (AtCmdIsOK("OK", 2500))
                    {
                        strComRecv = strComRecv.Replace(" ", "");
                        // The single digit becomes the CboEncrypt index, without an extra
                        // argument.
                        reg = new Regex("\\+ENCRYPTION:(\\d)");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            LoadComboBoxSelectedIndex(CboEncrypt, Convert.ToInt32(match.Groups[1].Value.ToString()));
                        }
                    }
                    SendbuffTemp = string.Concat(CommandstrHead, "AT+SYSTEMLOG?");
                    SendHandle(SendbuffTemp, true);
                    if (AtCmdIsOK("OK", 2500))
                    {
                        strComRecv = strComRecv.Replace(" ", "");
                        // Ten comma-separated hex fields are read, and any of them may be empty.
                        // All ten must be present for the count of 11 to hold.
                        reg = new Regex("\\+SYSTEMLOG:([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*),([0-9a-fA-F]*)");
                        match = reg.Match(strComRecv);
                        if (match.Groups.Count == 11)
                        {
                            int[] Log = new int[10];
                            string[] LogTemp = new string[10];
                            for (int i = 0; i < 10; i++)
                            {
                                LogTemp[i] = match.Groups[i + 1].Value.ToString();
                                // Each field is converted from hex into the array that is passed
                                // on to RefreshEquiomentLog.
                                Log[i] = MyConvert.HexStringToInt(match.Groups[i + 1].Value.ToString());
                            }

                            // BeginInvoke queues the table refresh on the thread that owns
                            // dataGridView1 and returns without waiting. The array is passed in as
                            // the lambda's argument.
                            dataGridView1.BeginInvoke(new Action<int[]>((log) =>
                            {
                                RefreshEquiomentLog(log);
                            }), new object[] { Log });
                        }
                    }
                }

                // AT+CFUN=1,1 is sent only after every read has finished. A missing OK records a
                // restart error and returns before the two combos below are set.
                SendbuffTemp = string.Concat(CommandstrHead, "AT+CFUN=1,1");
                SendHandle(SendbuffTemp, true);
                if (!AtCmdIsOK("OK", 2500))
                {
                    strError = string.Concat(strError, "\r\n", "【重启 失败】", "\r\n");
                    return;
                }

                // These two are set last from values gathered earlier. A setting that never
                // matched passes -1, with 1 and 8 as the extra arguments.
                LoadComboBoxSelectedIndex(ModbusPollMode, isModbus, 1);
                LoadComboBoxSelectedIndex(comboBox_NetType, Ctimd, 8);

                ReviseProgressBarValue(100);
            }
            catch (Exception ex)
            {
                // Any parse or conversion exception lands here. It is printed and recorded in
                // strError, so the finally block reports the read as failed.
                Printf("\r\n" + ex.Message.ToString() + "\r\n");
                // The parse error message is appended rather than assigned, so any earlier
                // messages are kept.
                strError = string.Concat(strError, "\r\n", "【参数解析 失败】", "\r\n");
            }
            finally
            {
                // An empty strError means every required step succeeded. Optional queries that
                // failed do not change this.
                if (strError == "")
                {
                    LoadLabelText(Log2, "读取参数完成");
                    Printf("\r\n【读取参数完成】\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "读取参数有误");
                    // On failure the progress bar is reset and the collected messages are printed
                    // together.
                    ReviseProgressBarValue(false);
                    Printf(strError + "\r\n");
                }
                // These two lines run on every path. The read button image is restored and
                // isThreadAlive is set to false.
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources.读取参数02);
                isThreadAlive = false;
            }
        }
    }
}
