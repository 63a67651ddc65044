/*
 * Reads the full settings report from a serial-connected gateway and spreads the values over the
 * form's controls. ReadParameter calls GoIntoAtMode, AskVersion and AtCmdIsOK in that order, and
 * stops at the first one that fails. It then runs a fixed series of regular expressions over the
 * shared reply buffer strComRecv, one for each tag. Each captured value goes into a control
 * through the LoadTextBoxText, LoadComboBoxText, LoadComboBoxSelectedIndex and LoadCheckBoxChecked
 * helpers. versionNumber is consulted only after the version check and decides which UART layout
 * is read and whether the port-reuse, 4G and Wi-Fi tags are tried. Errors collect in the shared
 * strError field, and the finally block prints one result and clears isThreadAlive.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TALVEBEX
{
    /// <summary>
    /// Form class for one gateway model. It reads the device's settings over the serial link and
    /// loads them into the form controls.
    /// </summary>
    public partial class LAN272R : NormalFromClass
    {
        /// <summary>
        /// Runs on a worker thread. It enters command mode, checks the version, sends AT+ALL? and
        /// parses the reply in strComRecv one block at a time. Every block is optional: if a
        /// pattern finds nothing, its controls keep their current values. Failures are collected in
        /// strError and reported once, in the finally block.
        /// </summary>
        private void ReadParameter()
        {
            // Everything from command mode to the last Wi-Fi tag sits in this one try. An
            // exception at any step therefore skips every later block and goes straight to the
            // catch, not just the block that threw.
            try
            {
                //初始化错误信息
                this.strError = "";
                // m and r are reused by every block below. Each block replaces both before testing
                // them, so a result from an earlier pattern never carries into the next test.
                Match m;
                // With default options '.' matches any character except \n, including \r. The
                // (.*)\r patterns further down therefore give back the \r so that it stays outside
                // the capture.
                System.Text.RegularExpressions.Regex r;
                // -1 means "not found in the reply". The value is applied near the end, at the
                // WorkMode combo box, after every TCPCFG variant has had a chance to set it.
                int WorkParma = -1;
                // -1 means "not found in the reply". It is only set from the +POLL block and is
                // applied to pollEn after all the polling blocks have been parsed.
                int PollEN = -1;

                // Every later command needs command mode. Returning here still runs the finally
                // block, so the error is printed and isThreadAlive is cleared.
                if (GoIntoAtMode() == false )
                {        
                    // A non-empty strError is what makes the finally block print a failure instead
                    // of the success line.
                    strError += "\r\n 未进入AT 模式\r\n"
                        + "\r\n" + "读取设备参数失败" + "\r\n";
                    return;
                }

                // The version check runs before the settings are read, because later branches use
                // versionNumber to choose which reply layouts to parse.
                if (AskVersion() == false)
                {
                    // As with the command-mode check, the early return happens before any control
                    // is touched by this method.
                    strError += "\r\n 读取版本号失败\r\n";
                    return;
                }
                
                //询问所有参数

                SerialPortWrite("AT+ALL?",true);

                // Parsing only happens after the reply ends in OK. Otherwise strComRecv may be
                // incomplete, so the method reports failure and stops.
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    // On failure nothing is parsed, so every control keeps what it showed before
                    // this call.
                    strError += "\r\n 读取设备参数失败\r\n";
                    return;
                }

                //匹配HTPP 头信息
                r = new Regex(@"\+HTTPHEAD:(\d+),");
                // The HTTP head is read first, before spaces are stripped from strComRecv, so any
                // spaces inside the head text are kept.
                m = r.Match(strComRecv);
                // A failed Match has a Groups collection with a count of 1. Comparing Count with
                // the pattern's number of groups plus one therefore works as the success test,
                // here and in most blocks below. This pattern has one group, hence 2.
                if (m.Groups.Count == 2)
                {
                    // The digits become the declared head length. A digit run too large for Int32
                    // throws OverflowException, which the catch block reports, and no later block
                    // runs.
                    int length = Convert.ToInt32(m.Groups[1].Value.ToString());

                    // A declared length of 0 leaves the httpHead box unchanged.
                    if (length > 0)
                    {
                        // The head can contain quotes or line breaks, so the pattern takes exactly
                        // the declared number of characters between the quotes instead of stopping
                        // at a delimiter. For example, "+HTTPHEAD:5,"ab cd"" builds the quantifier
                        // {5} and captures "ab cd".
                        string str = @"\+HTTPHEAD:(\d+),\""([\s\S]{" + length.ToString() + @"})\""";

                        // The pattern is built on each call because its quantifier depends on the
                        // length just read. A length of 3 gives {3}, so the match fails unless a
                        // closing quote sits exactly three characters after the opening one, and
                        // in that case httpHead stays as it was.
                        r = new Regex(str);
                        m = r.Match(strComRecv);
                        // Two groups, the length and the head text, give a count of 3 on success.
                        if (m.Groups.Count == 3)
                        {
                            // Group 2 holds only the characters between the quotes, without the
                            // quotes themselves.
                            LoadTextBoxText(httpHead, m.Groups[2].Value.ToString());
                        }

                    }
                }

                //匹配Lan 口参数
                strComRecv = strComRecv.Replace(" ", "");

                // The pattern expects DHCP, IP, GW, SUB and DNS as consecutive lines in that
                // order. Each address is rebuilt from its four captured octets.
                r = new Regex(@"\+STATIC/DHCP:(\d)\r\nIP:(\d+).(\d+).(\d+).(\d+)\r\nGW:(\d+).(\d+).(\d+).(\d+)\r\nSUB:(\d+).(\d+).(\d+).(\d+)\r\nDNS:(\d+).(\d+).(\d+).(\d+)\r\n");
                // strComRecv was overwritten with its spaces removed just above. From here on,
                // every pattern sees values with their spaces taken out, including quoted text
                // such as poll strings, passwords, topics and SSIDs.
                m = r.Match(strComRecv);
                // Seventeen captures plus the whole match give 18. Group 1 is the DHCP digit,
                // groups 2-5 the IP octets, 6-9 the gateway, 10-13 the mask and 14-17 the DNS
                // server.
                if (m.Groups.Count == 18)
                {
                    // The single DHCP digit is used directly as a list index, with 1 passed as the
                    // helper's third argument.
                    LoadComboBoxSelectedIndex(this.ComboBoxDHCP, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    // Each octet is rejoined with dots exactly as captured, so leading zeros or
                    // values above 255 in the reply reach the text box unchanged.
                    LoadTextBoxText(this.lIp, m.Groups[2].Value.ToString() + "." + m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString());
                    LoadTextBoxText(this.gw, m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString() + "." + m.Groups[8].Value.ToString() + "." + m.Groups[9].Value.ToString());
                    LoadTextBoxText(this.sub, m.Groups[10].Value.ToString() + "." + m.Groups[11].Value.ToString() + "." + m.Groups[12].Value.ToString() + "." + m.Groups[13].Value.ToString());
                    LoadTextBoxText(this.dns, m.Groups[14].Value.ToString() + "." + m.Groups[15].Value.ToString() + "." + m.Groups[16].Value.ToString() + "." + m.Groups[17].Value.ToString());
                }

                // Group 1 is the whole MAC address in the form XX-XX-XX-XX-XX-XX. The inner groups
                // exist only to express the pattern and are not used.
                r = new Regex(@"\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                m = r.Match(strComRecv);
                // Five groups in all: the whole match, the full address and the three nested
                // groups of the pattern.
                if (m.Groups.Count == 5)
                {
                    // Letter case is kept as sent, since the pattern accepts both upper- and
                    // lower-case hex digits.
                    LoadTextBoxText(this.mac, m.Groups[1].Value.ToString());
                }

                //匹配串口参数
                if (versionNumber == 754)
                {
                    // Devices with version 754 report three UART lines, numbered 1 to 3, in one
                    // block.
                    r = new Regex(@"\+UARTCFG:\r\n1:(\d+),(\d),(\d),(\d)\r\n2:(\d+),(\d),(\d),(\d)\r\n3:(\d+),(\d),(\d),(\d)\r\n");

                    m = r.Match(strComRecv);

                    // Twelve captures plus the whole match give 13. Groups 1-4 belong to the first
                    // port, 5-8 to the second and 9-12 to the third, each as baud rate, data
                    // length, parity and stop bits.
                    if (m.Groups.Count == 13)
                    {
                        // The baud rate is shown as text. The three single digits that follow are
                        // used as list positions in their combo boxes.
                        LoadComboBoxText(this.baudRate, m.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(this.dataLen, Convert.ToInt32(m.Groups[2].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.parity, Convert.ToInt32(m.Groups[3].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.stopBit, Convert.ToInt32(m.Groups[4].Value.ToString()));

                        // The second port's four values go to the controls ending in 2, in the
                        // same order as the first port.
                        LoadComboBoxText(this.baudRate2, m.Groups[5].Value.ToString());
                        LoadComboBoxSelectedIndex(this.dataLen2, Convert.ToInt32(m.Groups[6].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.parity2, Convert.ToInt32(m.Groups[7].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.stopBit2, Convert.ToInt32(m.Groups[8].Value.ToString()));

                        // The third port's four values go to the controls ending in 3.
                        LoadComboBoxText(this.baudRate3, m.Groups[9].Value.ToString());
                        LoadComboBoxSelectedIndex(this.dataLen3, Convert.ToInt32(m.Groups[10].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.parity3, Convert.ToInt32(m.Groups[11].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.stopBit3, Convert.ToInt32(m.Groups[12].Value.ToString()));
                    }

                    // A packet time of 0 selects index 0 in the packet-mode box. Any other value
                    // selects index 1. The time text is loaded either way.
                    r = new Regex(@"\+UARTTIME:\r\n1:(\d+)\r\n2:(\d+)\r\n3:(\d+)\r\n");
                    m = r.Match(strComRecv);
                    // Three times, one per port, plus the whole match give 4.
                    if (m.Groups.Count == 4)
                    {
                        // Each time is converted to an int only to compare it with zero. The
                        // original digit text is what goes into the time box.
                        int state1 = Convert.ToInt32(m.Groups[1].Value.ToString());
                        int state2 = Convert.ToInt32(m.Groups[2].Value.ToString());
                        int state3 = Convert.ToInt32(m.Groups[3].Value.ToString());
                        // For example, a reply of 1:0, 2:50 and 3:0 selects indexes 0, 1 and 0 and
                        // shows the texts "0", "50" and "0".
                        if (state1 == 0)
                        {
                            LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);
                        }
                        else
                        {
                            LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);
                        }
                        // The second and third ports follow the same zero test with their own time
                        // box and packet combo box.
                        if (state2 == 0)
                        {
                            LoadComboBoxText(uartPacketTime2, m.Groups[2].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket2, 0);
                        }
                        else
                        {
                            LoadComboBoxText(uartPacketTime2, m.Groups[2].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket2, 1);
                        }
                        if (state3 == 0)
                        {
                            LoadComboBoxText(uartPacketTime3, m.Groups[3].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket3, 0);
                        }
                        else
                        {
                            LoadComboBoxText(uartPacketTime3, m.Groups[3].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket3, 1);
                        }
                    }
                }
                else
                {
                    // Other versions report a single UART line: the baud rate first, then one
                    // digit each for data length, parity and stop bits.
                    r = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r\n");

                    m = r.Match(strComRecv);

                    // Four captures plus the whole match give 5. A reply in the three-port layout
                    // does not match here, because this pattern expects the baud rate right after
                    // the colon.
                    if (m.Groups.Count == 5)
                    {
                        LoadComboBoxText(this.baudRate, m.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(this.dataLen, Convert.ToInt32(m.Groups[2].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.parity, Convert.ToInt32(m.Groups[3].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.stopBit, Convert.ToInt32(m.Groups[4].Value.ToString()));
                    }

                    // Same rule as the three-port case: a time of 0 selects index 0, any other
                    // value selects index 1.
                    r = new Regex(@"\+UARTTIME:(\d+)\r\n");
                    m = r.Match(strComRecv);
                    // This single-port form requires the time to follow the colon directly, so the
                    // three-port UARTTIME block is not read on this path.
                    if (m.Groups.Count == 2)
                    {
                        // For example, +UARTTIME:20 shows "20" and selects index 1, while
                        // +UARTTIME:0 shows "0" and selects index 0.
                        int state1 = Convert.ToInt32(m.Groups[1].Value.ToString());
                        if (state1 == 0)
                        {
                            LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);
                        }
                        else
                        {
                            LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);
                        }
                    }
                }

                //匹配注册包
                r = new Regex(@"\+REGIS:(\d),(\d),(\d),(.*)\r\n");

                m = r.Match(strComRecv);

                // The last group is greedy and runs to the end of the line, so the registration
                // data may itself contain commas. For example, +REGIS:1,0,1,ab,cd gives regisEn
                // index 1, sendMode 0, rDataType 1 and the text "ab,cd".
                if (m.Groups.Count == 5)
                {
                    // Each flag digit is used directly as an index. The third arguments 2, 2 and 1
                    // are passed to the helper as they are.
                    LoadComboBoxSelectedIndex(this.regisEn, Convert.ToInt32(m.Groups[1].Value.ToString()),2);
                    LoadComboBoxSelectedIndex(this.sendMode, Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(this.rDataType, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                    LoadComboBoxText(this.regisData, m.Groups[4].Value.ToString());
                }

                //匹配心跳包

                r = new Regex(@"\+KEEPALIVE:(\d),(\d),([^,]*),(\d+)\r\n");
                m = r.Match(strComRecv);
                // The keep-alive data in group 3 stops at the first comma, so it cannot contain
                // commas. The period in group 4 must be all digits.
                if (m.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(this.heartEn, Convert.ToInt32(m.Groups[1].Value.ToString()),1);
                    LoadComboBoxSelectedIndex(this.hDataType, Convert.ToInt32(m.Groups[2].Value.ToString()),2);
                    // The groups are used out of order: the period in group 4 goes to heartTime,
                    // and the data in group 3 goes to heartData. For example,
                    // +KEEPALIVE:1,0,abc,60 shows "60" and "abc".
                    LoadComboBoxText(this.heartTime, m.Groups[4].Value.ToString());
                    LoadComboBoxText(this.heartData, m.Groups[3].Value.ToString());
                }

                //匹配网口参数

                r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                // m.Success is used here instead of a group count, and both give the same answer.
                // The groups are the local port, the remote port, the working-mode digit, four
                // octets and the quoted target text.
                if (m.Success)
                {
                    LoadTextBoxText(this.lClientPort, m.Groups[1].Value.ToString());
                    // One local port value is shared by every working mode's local-port box.
                    LoadTextBoxText(this.lServerPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(this.lHttpPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(this.lCloudPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(this.lDoublePort1,m.Groups[1].Value.ToString());
                    LoadTextBoxText(this.MqttLocalPort, m.Groups[1].Value.ToString());

                    // One remote port value is shared by every working mode's remote-port box.
                    LoadTextBoxText(this.rClientPort, m.Groups[2].Value.ToString());
                    LoadTextBoxText(this.rDoublePort1, m.Groups[2].Value.ToString());
                    LoadTextBoxText(this.rHttpPort, m.Groups[2].Value.ToString());
                    LoadTextBoxText(this.MqttPort, m.Groups[2].Value.ToString());
                   
                    // The mode is held in WorkParma only. The short form below can also supply it,
                    // and the combo box is set once, near the end.
                    WorkParma = Convert.ToInt32(m.Groups[3].Value.ToString());
                    // In this long form the octets fill the analyse boxes and the quoted text
                    // fills the target boxes. The short form below does the reverse with its
                    // octets.
                    LoadTextBoxText(this.rClientAnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    LoadTextBoxText(this.rDoubleAnalyseIp1, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    LoadTextBoxText(this.rHttpTargetAnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    LoadTextBoxText(this.AnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    // The quoted target can be any text without a double quote, and it is loaded
                    // exactly as captured.
                    LoadTextBoxText(this.rClientTargetIp, m.Groups[8].Value.ToString());
                    LoadTextBoxText(this.rDoubleTargetIP1, m.Groups[8].Value.ToString());
                    LoadTextBoxText(this.rHttpTarget, m.Groups[8].Value.ToString());
                    LoadTextBoxText(this.MqttIP, m.Groups[8].Value.ToString());
                }
                else
                {
                    // This is the shorter form, without a quoted target. Here the octets become
                    // the target address, and the analyse boxes are cleared so that values from an
                    // earlier read do not remain.
                    r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+)\r\n");
                    m = r.Match(strComRecv);

                    // Seven captures plus the whole match give 8. This form is tried only when the
                    // quoted form did not match.
                    if (m.Groups.Count == 8)
                    {
                        // The port assignments repeat those of the quoted form, so either form
                        // leaves the same port boxes filled.
                        LoadTextBoxText(this.lClientPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.lServerPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.lHttpPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.lCloudPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.lDoublePort1, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.MqttLocalPort, m.Groups[1].Value.ToString());

                        LoadTextBoxText(this.rClientPort, m.Groups[2].Value.ToString());
                        LoadTextBoxText(this.rDoublePort1, m.Groups[2].Value.ToString());
                        LoadTextBoxText(this.rHttpPort, m.Groups[2].Value.ToString());
                        LoadTextBoxText(this.MqttPort, m.Groups[2].Value.ToString());
                        
                        WorkParma = Convert.ToInt32(m.Groups[3].Value.ToString());
                        // Here the octets fill the target boxes and AnalyseIp. AnalyseIp gets the
                        // octets in both forms, while MqttIP gets the quoted text in the long form
                        // and the octets here.
                        LoadTextBoxText(this.rClientTargetIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(this.rDoubleTargetIP1, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(this.rHttpTarget, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(this.MqttIP, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(this.AnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(this.rClientAnalyseIp, "");
                        LoadTextBoxText(this.rDoubleAnalyseIp1, "");
                        LoadTextBoxText(this.rHttpTargetAnalyseIp, "");
                    }
                }

                //匹配DTUCLOUD参数
                r = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);

                // Group 1, the digit, is matched but not loaded anywhere. Only the quoted id and
                // the password are used.
                if (m.Success)
                {
                    LoadTextBoxText(this.cloudId, m.Groups[2].Value.ToString());
                    LoadTextBoxText(this.cloudPassword, m.Groups[3].Value.ToString());
                }

                // This is the form without the digit field. If it also matches, it sets the same
                // two boxes and overrides the values from the form above.
                r = new Regex(@"\+DTUCLOUD:\""([^\""]*)\"",\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);

                // This second search always runs, even when the first form has already matched.
                if (m.Success)
                {
                    LoadTextBoxText(this.cloudId, m.Groups[1].Value.ToString());
                    LoadTextBoxText(this.cloudPassword, m.Groups[2].Value.ToString());
                }

                //匹配工作模式下Modbus模式
                r = new Regex(@"\+TCPMODBUS:(\d)\r\n");
                m = r.Match(strComRecv);
                // This flag and the similar single-digit flags below use their digit directly as a
                // combo box index.
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(this.tcpModbusEn, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                }

                //保持应答
                r = new Regex(@"\+KEEPSERVERLIVE:(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // The digit is used as the index into keepServerAlive, with 1 as the third
                    // argument.
                    LoadComboBoxSelectedIndex(this.keepServerAlive, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                }

                //40H双连接双网模式 第二通道参数
                r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
                m = r.Match (strComRecv);
                // The groups are the local port, the remote port, four octets and a quoted target.
                // As with TCPCFG, the long form puts the octets in the analyse box and the text in
                // the target box.
                if (m.Success)
                {
                    LoadTextBoxText(this.lDoublePort2, m.Groups[1].Value.ToString());
                    LoadTextBoxText(this.rDoublePort2, m.Groups[2].Value.ToString());
                    LoadTextBoxText(this.rDoubleAnalyseIp2, m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString());
                    LoadTextBoxText(this.rDoubleTarget2, m.Groups[7].Value.ToString());
                }
                else
                {
                    // The form without a quoted target. The octets become the target, and the
                    // analyse box is cleared.
                    r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+)\r\n");
                    m = r.Match(strComRecv);
                    // Six captures plus the whole match give 7.
                    if (m.Groups.Count == 7)
                    {
                        LoadTextBoxText(this.lDoublePort2, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.rDoublePort2, m.Groups[2].Value.ToString());
                        LoadTextBoxText (this.rDoubleTarget2, m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString());
                        LoadTextBoxText (this.rDoubleAnalyseIp2,"");
                    }
                }
                //匹配断链时间
                r = new Regex(@"\+DSCTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                // The timeout values in this block and the next three are copied as digit text. No
                // range is checked, so any run of digits reaches its box.
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.dsctime, m.Groups[1].Value.ToString());
                }

                // 匹配等回复时间

                r = new Regex(@"\+ACKTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // Same handling as the disconnect time, into the acktime box.
                    LoadTextBoxText(this.acktime, m.Groups[1].Value.ToString());
                }

                //匹配转发包超时时间
                r = new Regex(@"\+PORTTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.porttime, m.Groups[1].Value.ToString());
                }

                //匹配注册包重发时间
                r = new Regex(@"\+RESTTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // The resend time is likewise loaded as the captured digits.
                    LoadTextBoxText(this.resttime, m.Groups[1].Value.ToString());
                }

                //匹配调试口状态
                r = new Regex(@"\+LOG:(\d),(\d),(\d)\r\n");
                m = r.Match(strComRecv);
                // Three flags of one digit each. The count of 4 covers the whole match and the
                // three captures.
                if (m.Groups.Count == 4)
                {
                    // Each digit becomes the index of its own combo box, with 1 passed as the
                    // third argument.
                    LoadComboBoxSelectedIndex(this.netState, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(this.startState, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(this.restartLogState, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
              
                }
                //匹配端口复用模式
                if (versionNumber == 755)
                {
                    // This tag is looked for only when versionNumber is 755. For any other version
                    // PinReuse keeps what it showed.
                    r = new Regex(@"\+PINMUX:(\d)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxSelectedIndex(this.PinReuse, Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                    }
                }
                //匹配CIPD指令
                r = new Regex(@"\+CIPD:(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // A single-digit flag, loaded as an index into CboCIPHead.
                    LoadComboBoxSelectedIndex(CboCIPHead, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                }

                // Same shape as the +MACADDR pattern, so the count of 5 and group 1 have the same
                // meaning here.
                r = new Regex(@"\+MULMAC:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    LoadTextBoxText(macMulCast , m.Groups[1].Value.ToString());
                }

                //匹配版本记录
                r = new Regex(@"\+CGMR:(.*)\r\n");
                m = r.Match(strComRecv);
                // The whole rest of the line after the tag is captured, with spaces already
                // removed.
                if (m.Groups.Count == 2)
                {
                    string s = m.Groups[1].Value.ToString();

                    // The full version text is shown before the inner parse, so it appears even
                    // when the inner pattern fails.
                    LoadComboBoxText(this.version, s);

                    // V(.*) is greedy, so when the text holds "_D20" more than once, the last one
                    // is used. For example, Vabc_D2012 gives group 2 "12", and eVersion becomes
                    // 12.
                    r = new Regex(@"V(.*)_D20(\d+)");
                    // m now holds the inner match. The next block reassigns it, so the outer match
                    // is not needed again.
                    m = r.Match(s);
                    if (m.Groups.Count == 3)
                    {
                        // eVersion changes only when the inner pattern matches. Otherwise it keeps
                        // whatever value it held before.
                        eVersion = Convert.ToInt32(m.Groups[2].Value.ToString());
                    }
                }


                //匹配轮询
                r = new Regex(@"\+POLL:(\d),(\d+)\r\n");
                // The enable flag is kept in PollEN and applied after the poll strings, together
                // with WorkParma.
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    // Only the enable digit is held back. The poll time is loaded at once.
                    PollEN = Convert.ToInt32(m.Groups[1].Value.ToString());

                    LoadComboBoxText(this.pollTime, m.Groups[2].Value.ToString());
                }

                // For each of POLLSTR1 to POLLSTR10, the first digit enables the string and the
                // second enables CRC. The quoted text is the poll string itself.
                r = new Regex(@"\+POLLSTR1:(\d),(\d),\""([^\""]*)\""\r\n");
                // The colon right after the number keeps this pattern from matching a +POLLSTR10
                // line, since that line has a 0 where the colon is expected.
                m = r.Match(strComRecv);
                // The groups are the enable digit, the CRC digit and the quoted string. The count
                // of 4 includes the whole match.
                if (m.Groups.Count == 4)
                {
                    // Both digits go through MyConvert.StringToBool before they set the check
                    // boxes.
                    LoadCheckBoxChecked(this.str1En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc1, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    // The string is stored as captured, without the quotes, and it cannot contain
                    // a double quote.
                    LoadTextBoxText(this.str1,m.Groups[3].Value.ToString());                 
                }

                // The same layout repeats for strings 2 to 10, each feeding its own numbered check
                // boxes and text box.
                r = new Regex(@"\+POLLSTR2:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str2En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc2, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str2, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR3:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str3En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc3, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str3, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR4:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str4En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc4, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str4, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR5:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str5En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc5, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str5, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR6:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str6En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc6, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str6, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR7:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str7En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc7, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str7, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR8:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str8En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc8, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str8, m.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+POLLSTR9:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str9En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc9, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str9, m.Groups[3].Value.ToString());
                }

                // For string 10 the tag has two digits. The patterns for the earlier strings
                // cannot take this line, because each of them needs a colon directly after its
                // single digit.
                r = new Regex(@"\+POLLSTR10:(\d),(\d),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(this.str10En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(this.crc10, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.str10, m.Groups[3].Value.ToString());
                }



                r = new Regex(@"\+HTTPCFG:(\d),(\d),(\d)\r\n");
                m = r.Match(strComRecv);
                // Three single-digit settings, each used as an index with 1 as the third argument.
                if (m.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(this.linkMode, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(this.method, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(this.isReturnHead, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                }

                // The path may contain quotes, because it is captured up to the end of the line
                // and not up to the next quote.
                r = new Regex(@"\+PATH:\""([^\r]*)\""\r\n");
                m = r.Match(strComRecv);
                // For example, the quoted path /a"b followed by the line end gives /a"b in
                // rHttpPath.
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.rHttpPath, m.Groups[1].Value.ToString());
                }

                // The MQTT patterns from here end at \r, not \r\n, so they still match when the
                // line feed is missing.
                r = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\""\r");
                m=r.Match(strComRecv);
                // Two quoted values, the user id and then the password. The count of 3 includes
                // the whole match.
                if (m.Groups.Count == 3)
                {
                    // Group.ToString returns the captured text, the same as the Value property
                    // used elsewhere.
                    LoadTextBoxText(mqttuserid, m.Groups[1].ToString());
                    LoadTextBoxText(mqttpassword, m.Groups[2].ToString());
                }
                r = new Regex(@"\+CLIENTID:\""([^\""]*)\""\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.ClientID1, m.Groups[1].ToString());
                }

                r = new Regex(@"\+MQTTKEEP:(\d+)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // The keep-alive period is taken as digit text.
                    LoadTextBoxText(Mqttheart, m.Groups[1].ToString());
                }

                r = new Regex (@"\+RETAIN:(\d)\r");
                m = r.Match (strComRecv);
                if (m.Groups.Count == 2)
                {
                    // RETAIN and CLEANSSION pass only the index, without a third argument.
                    LoadComboBoxSelectedIndex(Keepdialog1, Convert.ToInt32(m.Groups[1].ToString()));
                }
                r = new Regex (@"\+CLEANSSION:(\d)\r");
                m = r.Match (strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex (cleardialog1 , Convert.ToInt32(m.Groups[1].ToString()));
                }
                r = new Regex (@"\+MQTTSUB:\""([^\""]*)\""\r");
                m = r.Match (strComRecv);
                // The subscribe and publish topics are single quoted values and cannot contain a
                // double quote.
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(Subtxt1, m.Groups[1].ToString());
                }

                r = new Regex(@"\+MQTTPUB:\""([^\""]*)\""\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(pubtxt1, m.Groups[1].ToString());
                }


                r = new Regex(@"\+LINKDELAY:(\d+)\r\n");
                m = r.Match(strComRecv);
                // This pattern ends in \r\n like the earlier blocks, unlike the MQTT patterns just
                // above.
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.relinkTime, m.Groups[1].Value.ToString());
                }

                // These are applied here, after all the blocks that can set them. If nothing was
                // found, the value -1 is passed unchanged.
                LoadComboBoxSelectedIndex(this.pollEn, PollEN, 1);
                // WorkParma comes from whichever TCPCFG form matched. For a mode digit of 3 the
                // helper gets index 3, with 5 as its third argument.
                LoadComboBoxSelectedIndex(this.WorkMode, WorkParma, 5);

                //匹配LORA

                r = new Regex(@"\+LORAMODE:(.*)\r");
                m = r.Match(strComRecv);
                // The LoRa tags are tried for every version. Each one captures the rest of the
                // line, and the trailing \r is left out because (.*) gives back one character so
                // that \r can match.
                if (m.Groups.Count == 2)
                {
                    // The mode text must be a whole number. Anything else makes Convert.ToInt32
                    // throw, and the catch block then skips every later LoRa, 4G and Wi-Fi block.
                    LoadComboBoxSelectedIndex(this.LoraMode, Convert.ToInt32(m.Groups[1].Value.ToString()));
                }

                r = new Regex(@"\+MLADDR:(.*)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // The address text goes in as captured.
                    LoadTextBoxText(this.MLADDR, m.Groups[1].Value.ToString());
                }

                r = new Regex(@"\+MLORACGMR:(.*)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxText(this.comboBox1, m.Groups[1].Value.ToString()); 
                }

                r = new Regex(@"\+AIRSPEED:(.*)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxText(this.ConveyingSpeed, m.Groups[1].Value.ToString());
                }

                r = new Regex(@"\+POWER:(.*)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // Power and both frequencies are copied as free text, and no numeric check is
                    // made.
                    LoadTextBoxText(this.RadiatePower, m.Groups[1].Value.ToString());
                }

                r = new Regex(@"\+TXFREQ:(.*)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.RadiateFrequency, m.Groups[1].Value.ToString());
                }

                r = new Regex(@"\+RXFREQ:(.*)\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(this.ReceiveFrequency, m.Groups[1].Value.ToString());
                }

                //4G匹配 
                if (versionNumber == 1)  
                {
                    // The 4G tags are read only when versionNumber is 1, and the Wi-Fi tags only
                    // when it is 2. Other versions skip both groups.
                    r = new Regex(@"\+MGPRSCGMR:(.*)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxText(this.comboBox2, m.Groups[1].Value.ToString());
                    }

                    r = new Regex(@"\+IMEI:(.*)\r");                      
                    m = r.Match(strComRecv);
                    // IMEI, IMSI and ICCID are each copied as the raw rest of their line.
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxText(this.comboBox4, m.Groups[1].Value.ToString());
                    }

                    r = new Regex(@"\+IMSI:(.*)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxText(this.comboBox6, m.Groups[1].Value.ToString());
                    }

                    r = new Regex(@"\+ICCID:(.*)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxText(this.comboBox5, m.Groups[1].Value.ToString());
                    }

                    // The signal quality is taken only from replies that end in ",99". The
                    // captured value is the text before that suffix.
                    r = new Regex(@"\+CSQ:(.*),99\r");
                    m = r.Match(strComRecv);
                    // For example, +CSQ:21,99 gives "21". A reply such as +CSQ:21,0 does not
                    // match, and comboBox7 keeps its old text.
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxText(this.comboBox7, m.Groups[1].Value.ToString());
                    }

                    r = new Regex(@"\+DTUMODE:(\d)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        // The mode digit is used directly as an index.
                        LoadComboBoxSelectedIndex(this.comboBox3, Convert.ToInt32(m.Groups[1].Value.ToString()));
                    }

                    r = new Regex(@"\+DSCADDR:\""([^\""]*)\"",\""([^\""]*)\"",(\d+)\r");
                    m = r.Match(strComRecv);
                    // The groups are the quoted protocol, the quoted address and the numeric port.
                    if (m.Groups.Count == 4)
                    {
                        // A protocol text of exactly "TCP" selects index 0. Anything else selects
                        // index 1.
                        LoadComboBoxSelectedIndex(this.comboBox8, m.Groups[1].Value.ToString() == "TCP" ? 0 : 1);
                        // The address goes to textBox1 and the port digits go to textBox2.
                        LoadTextBoxText(this.textBox1, m.Groups[2].Value.ToString());
                        LoadTextBoxText(this.textBox2, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\""\r");
                    m = r.Match(strComRecv);
                    // Three flag digits become the indexes of comboBox12, comboBox11 and
                    // comboBox13, in that order, and the quoted text goes to textBox3.
                    if (m.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(this.comboBox12, Convert.ToInt32(m.Groups[1].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.comboBox11, Convert.ToInt32(m.Groups[2].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.comboBox13, Convert.ToInt32(m.Groups[3].Value.ToString()));
                        LoadTextBoxText(this.textBox3, m.Groups[4].Value.ToString());
                    }

                    // The period goes to a text box, not a combo box.
                    r = new Regex(@"\+MGKEEPALIVE:(\d+),(\d),\""([^\""]*)\""\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)  
                    {
                        // Group 1 holds the period digits, group 2 a flag digit used as an index,
                        // and group 3 the quoted data.
                        LoadTextBoxText(this.textBox11, m.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(this.comboBox9, Convert.ToInt32(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(this.textBox4, m.Groups[3].Value.ToString());
                    }

                    r = new Regex(@"\+MGCID:(.*)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        // The client id is the raw rest of the line, including any quotes it
                        // carries.
                        LoadTextBoxText(this.ClientID, m.Groups[1].Value.ToString());
                    }

                    // These patterns are greedy and not limited to quoted text, so a quote inside
                    // the account or password stays part of the captured value.
                    r = new Regex(@"\+MGPWD:\""(.*)\"",\""(.*)\""\r");
                    m = r.Match(strComRecv);
                    // For example, "a","b" gives a and b. With "a","b","c", the greedy first group
                    // takes a","b and the second takes c.
                    if (m.Groups.Count == 3)
                    {
                        LoadTextBoxText(this.Account, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.Password, m.Groups[2].Value.ToString());
                    }

                    r = new Regex(@"\+MGSUB:(\d),\""(.*)\"",(\d)\r");
                    m = r.Match(strComRecv);
                    // The topic is greedy, so it runs to the last quote-comma pair before the
                    // final digit. Three groups plus the whole match give 4.
                    if (m.Groups.Count == 4)
                    {
                        // These values are converted with Convert.ToInt16. A single captured digit
                        // always fits in that type.
                        LoadComboBoxSelectedIndex(this.SubEn, Convert.ToInt16(m.Groups[1].Value.ToString()));
                        LoadTextBoxText(this.SubTopic, m.Groups[2].Value.ToString());
                        LoadComboBoxSelectedIndex(this.SubQos, Convert.ToInt16(m.Groups[3].Value.ToString()));
                    }

                    r = new Regex(@"\+MGPUB:(\d),\""(.*)\"",(\d)\r");
                    m = r.Match(strComRecv);
                    // The publish settings follow the same layout as the subscribe ones, into
                    // PubEn, PubTopic and PubQos.
                    if (m.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(this.PubEn, Convert.ToInt16(m.Groups[1].Value.ToString()));
                        LoadTextBoxText(this.PubTopic, m.Groups[2].Value.ToString());
                        LoadComboBoxSelectedIndex(this.PubQos, Convert.ToInt16(m.Groups[3].Value.ToString()));
                    }

                }
                else if ( versionNumber == 2)  
                {
                    // The Wi-Fi block starts with the module version text, taken as the rest of
                    // the line.
                    r = new Regex(@"\+MWIFICGMR:(.*)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxText(this.comboBox14, m.Groups[1].Value.ToString());
                    }

                    r = new Regex(@"\+SSID:\""([^\""]*)\"",\""([^\""]*)\""\r");
                    m = r.Match(strComRecv);
                    // The SSID and password are each a quoted value without double quotes, and
                    // both are set as combo box text.
                    if (m.Groups.Count == 3)
                    {
                        LoadComboBoxText(this.WIFISSID, m.Groups[1].Value.ToString());
                        LoadComboBoxText(this.WIFIPassword, m.Groups[2].Value.ToString());
                    }
                    // The four free-text fields are separated only by commas, so each one must
                    // itself contain no commas to land in the right box.
                    r = new Regex(@"\+STAIPCONFIG:(\d),(.*),(.*),(.*),(.*)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 6)
                    {
                        // The DHCP digit is used as an index. The four address fields that follow
                        // are loaded as text.
                        LoadComboBoxSelectedIndex(this.DHCP, Convert.ToInt32(m.Groups[1].Value.ToString()));
                        LoadComboBoxText(this.LocalIp, m.Groups[2].Value.ToString());
                        LoadComboBoxText(this.Gateway, m.Groups[3].Value.ToString());
                        LoadComboBoxText(this.SubMask, m.Groups[4].Value.ToString());
                        LoadComboBoxText(this.comboBox15, m.Groups[5].Value.ToString());
                    }

                    r = new Regex(@"\+STATCPCFG:(.*),(.*),(\d),(.*)\r");
                    m = r.Match(strComRecv);
                    // Groups 1, 2 and 4 are free text and go to text boxes. Group 3 is a single
                    // digit used as an index.
                    if (m.Groups.Count == 5)
                    {
                        LoadTextBoxText(this.textBox7, m.Groups[1].Value.ToString());
                        LoadTextBoxText(this.textBox5, m.Groups[2].Value.ToString());
                        LoadComboBoxSelectedIndex(this.comboBox17, Convert.ToInt32(m.Groups[3].Value.ToString()));
                        LoadTextBoxText(this.textBox6, m.Groups[4].Value.ToString());
                    }

                    // These Wi-Fi patterns end without a line-break anchor, so they match the text
                    // wherever it appears in the reply.
                    r = new Regex(@"\+MWREGIS:(\d),(\d),(\d),\""([^\""]*)\""");
                    m = r.Match(strComRecv);
                    // Three flag digits become indexes of comboBox21, comboBox20 and comboBox19,
                    // and the quoted text goes to textBox9.
                    if (m.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(this.comboBox21, Convert.ToInt32(m.Groups[1].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.comboBox20, Convert.ToInt32(m.Groups[2].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.comboBox19, Convert.ToInt32(m.Groups[3].Value.ToString()));
                        LoadTextBoxText(this.textBox9, m.Groups[4].Value.ToString());
                    }

                    r = new Regex(@"\+MWKEEPALIVE:(\d),(\d),\""([^\""]*)\"",(.*)\r");
                    m = r.Match(strComRecv);
                    // The last field runs to the end of the line, so it may contain commas.
                    if (m.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(this.comboBox10, Convert.ToInt32(m.Groups[1].Value.ToString()));
                        LoadComboBoxSelectedIndex(this.comboBox16, Convert.ToInt32(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(this.textBox8, m.Groups[3].Value.ToString());
                        LoadTextBoxText(this.textBox10, m.Groups[4].Value.ToString());
                    }

                    // Only one digit is captured. With no anchor after it, a reply such as
                    // +MWNET:12 still matches and gives 1.
                    r = new Regex(@"\+MWNET:(\d)");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxSelectedIndex(this.comboBox23, Convert.ToInt32(m.Groups[1].Value.ToString()));
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception from parsing or conversion ends the parse at that point. Controls
                // already loaded keep their new values, and the exception text is added to the
                // report.
                strError = strError + "操作异常：" + err.ToString();
            }
            finally
            {

                // The finally block runs on every path, including the early returns above, so
                // exactly one result message is printed per call.
                if (strError == "")
                {
                    // Success is reported in green only when no step has added text to strError.
                    Printf("\r\n获取当前参数成功\r\n", Color.Lime);
                }
                else
                {
                    // The failure text is printed with no colour argument, unlike the success
                    // line.
                    Printf(strError + "\r\n");
                    // The error text is cleared after printing so that the next call starts empty.
                    strError = "";
                }

                // Cleared last, after the result has been printed. This marks the worker thread as
                // finished.
                isThreadAlive = false;
            }
        }
    }
}
