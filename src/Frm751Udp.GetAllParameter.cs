/*
 * Reads the device's whole configuration over AT commands and loads it into the form's controls.
 * GetAllParameter first enters configuration state through GoATModeFunction(1), sends AT+CGMR? and
 * turns the firmware version in the reply into VersionNum, which decides the poll-mode choices
 * shown and which optional fields are parsed. It then sends AT+ALL? once and runs a series of
 * regular expressions over that single reply in strComRecv, each one filling a group of text
 * boxes, combo boxes or check boxes through the Load* helpers. For firmware where the `version`
 * field is below 20210300, the Modbus switch and analog settings are turned into hex poll strings
 * instead of being read as poll strings. Finally it sends AT+CFUN=1,1, applies the saved poll mode
 * and network type, and the finally block reports success or failure from strError and clears
 * isThreadAlive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using TPCANHandle = System.UInt16;
using System.Net.Sockets;
using Microsoft.Win32;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;
using System.Runtime.CompilerServices;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// 读取参数
        /// </summary>
        private void GetAllParameter()
        {
            // Every exit goes through the finally block below, including the early returns after a
            // failed command, so the status label, the read button's image and isThreadAlive are
            // reset on each path; any exception thrown while parsing, such as a Convert call on
            // text that is not a number, lands in the catch and is reported as a parse failure.
            try
            {
                // One command string is reused for the three commands sent in turn: AT+CGMR?,
                // AT+ALL? and AT+CFUN=1,1.
                String cmd;
                // Stays -1 unless a POLL or MODBUS line sets it; it is applied to ModbusPollMode
                // only at the very end, after the restart command is answered with OK.
                int PollingEn = -1;
                // Holds the network type from the TCPCFG line so comboBox_NetType can be set again
                // at the end; stays -1 when no TCPCFG line set it.
                int netMode = -1;
                // strError collects one bracketed message per failure, and the finally block
                // treats an empty string as success, so it must be cleared here before each read
                // or an earlier failure would be reported again.
                strError = "";

                // When GoATModeFunction(1) reports failure, the method stops before any query is
                // sent; strError is already non-empty at that point, so the finally block shows
                // the error state as well.
                if (!GoATModeFunction(1))
                {
                    strError += "\r\n【未进入配置状态】\r\n";
                    LoadLabelText(Log2, "未进入配置状态");
                    ReviseProgressBarValue(false);
                    return;
                }

                // CommandstrHead is put in front of every AT command sent here, so all three
                // commands share the same lead-in.
                cmd = CommandstrHead + "AT+CGMR?";
                SendHandle(cmd, true);
                // Waits up to 2500 for an OK reply; if none arrives, strError gets a message and
                // the method returns, so none of the form's fields are touched and the poll-mode
                // list is left as it was.
                if (!AtCmdIsOK("OK", 2500))//读取设备基础参数
                {
                    strError += "\r\n【读取 基础参数 失败】\r\n";
                    return;
                }
                // Captures the three version numbers between "_V" and "_D" in the reply; for
                // example a reply containing "_V2.2.5_D" gives groups "2", "2" and "5".
                Regex r_version = new Regex(@"_V(\d+).(\d+).(\d+)_D");      //匹配版本号
                Match m_version = r_version.Match(strComRecv);
                // Groups.Count is the pattern's three capture groups plus group 0, the whole
                // match, which gives 4.
                if (m_version.Groups.Count == 4)
                {
                    // Packs the version as major*100 + minor*10 + patch, so 2.2.5 becomes 200 + 20
                    // + 5 = 225, the threshold tested below and again before the REGISLOCATION
                    // line.
                    VersionNum = Convert.ToInt16(m_version.Groups[1].Value) * 100 + Convert.ToInt16(m_version.Groups[2].Value) * 10 + Convert.ToInt16(m_version.Groups[3].Value);
                }
                // Invoke runs the delegate on the thread that owns the form's handle, so the panel
                // size and the item list of ModbusPollMode are changed there and not on the
                // calling thread.
                this.Invoke((EventHandler)delegate
                {
                    // Firmware at 225 or later offers three poll modes, older firmware two; the
                    // panel grows from 150 to 182 pixels high to make room for the longer choice
                    // list.
                    if (VersionNum >= 225)//2.2.5
                    {
                        this.panel18.Size = new System.Drawing.Size(349, 182);
                        // Clearing first keeps repeated reads from appending a second copy of the
                        // items, and lets a read from older firmware drop the third choice left by
                        // a newer one.
                        this.ModbusPollMode.Items.Clear();//先清空项
                        this.ModbusPollMode.Items.AddRange(new object[] {"不使用轮询",
                            "自定义轮询，采集结果立刻原样返回",
                            "自定义轮询，采集结果转ASCII后JSON打包返回" });
                    }
                    else
                    {
                        this.panel18.Size = new System.Drawing.Size(349, 150);
                        this.ModbusPollMode.Items.Clear();//先清空项
                        this.ModbusPollMode.Items.AddRange(new object[] {"不使用轮询",
                        "自定义轮询" });
                    }
                });

                // AT+ALL? returns every setting in one reply; all the patterns below search that
                // one reply, so strComRecv has to keep this text until the restart command near
                // the end.
                cmd = CommandstrHead + "AT+ALL?";
                SendHandle(cmd, true);
                // A missing OK here does not stop the method: parsing goes on over whatever text
                // strComRecv holds at this point.
                if (!AtCmdIsOK("OK", 2500))//读取设备参数
                {
                }
                // ReviseProgressBarValue is called with a growing percentage (30, 40, 50 and on up
                // to 100) as parsing advances through the reply.
                ReviseProgressBarValue(30);
                // Reads the user HTTP header length first, since the header text itself may
                // contain commas, quotes or line breaks and cannot be cut out by a delimiter.
                r_version = new Regex("\\+HTTPHEAD:(\\d+),");   //匹配用户头长度
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    // The captured length decides how many characters the next pattern takes; a
                    // length of 0 skips the header step and leaves httpHead as it was.
                    int Length = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                    if (Length > 0)
                    {
                        // Builds a pattern that takes exactly Length characters of any kind,
                        // newlines included, between the quotes; for Length 12 the pattern becomes
                        // \+HTTPHEAD:(\d+),"([\s\S]{12})", so a quote inside the header does not
                        // end it early.
                        string rexPattern = "\\+HTTPHEAD:(\\d+),\\\"([\\s\\S]{" + Length.ToString() + "})\\\"";
                        r_version = new Regex(rexPattern);   //匹配用户头
                        m_version = r_version.Match(strComRecv);
                        // Three groups here: the whole match, the length and the header text,
                        // which goes to httpHead.
                        if (m_version.Groups.Count == 3)
                        {
                            LoadTextBoxText(httpHead, m_version.Groups[2].Value.ToString());
                        }
                    }

                }
                // Strips every space from the reply so the patterns below need not allow for
                // padding; it runs after the HTTP header is read so the spaces inside that header
                // are kept.
                strComRecv = strComRecv.Replace(" ", "");
                // Expects the DHCP flag followed by IP, gateway, subnet mask and DNS, each on its
                // own line with four numeric parts; 1 flag group plus 16 address groups plus group
                // 0 make 18.
                r_version = new Regex("\\+STATIC/DHCP:(\\d)\\r\\nIP:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\nGW:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\nSUB:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\nDNS:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n");   //匹配网络信息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 18)
                {
                    // Group 1 is the single digit from +STATIC/DHCP and is used as the index for
                    // checkBox1_DHCP.
                    LoadComboBoxSelectedIndex(checkBox1_DHCP, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 1);
                    // Each address is rebuilt from its four captured parts joined with dots in the
                    // same order, groups 2 to 5 for IP, 6 to 9 for gateway, 10 to 13 for mask and
                    // 14 to 17 for DNS.
                    LoadTextBoxText(textBox_local_IP, m_version.Groups[2].Value.ToString() + "." + m_version.Groups[3].Value.ToString() + "." + m_version.Groups[4].Value.ToString() + "." + m_version.Groups[5].Value.ToString());
                    LoadTextBoxText(textBox_gate, m_version.Groups[6].Value.ToString() + "." + m_version.Groups[7].Value.ToString() + "." + m_version.Groups[8].Value.ToString() + "." + m_version.Groups[9].Value.ToString());
                    LoadTextBoxText(textBox_mask, m_version.Groups[10].Value.ToString() + "." + m_version.Groups[11].Value.ToString() + "." + m_version.Groups[12].Value.ToString() + "." + m_version.Groups[13].Value.ToString());
                    LoadTextBoxText(textBox_DNS, m_version.Groups[14].Value.ToString() + "." + m_version.Groups[15].Value.ToString() + "." + m_version.Groups[16].Value.ToString() + "." + m_version.Groups[17].Value.ToString());
                }
                // A MAC address is six two-digit hex bytes joined by hyphens; group 1 is the whole
                // address, and the nested groups for the first byte, the rest and the repeated
                // part bring the count to 5.
                r_version = new Regex(@"\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");   //匹配MAC信息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 5)
                {
                    LoadTextBoxText(textBox_MAC, m_version.Groups[1].Value.ToString());
                }
                // The DTU754 reports three serial ports, each on its own numbered line; every
                // other device type reports one port in a single line.
                if (deviceType == DeviceType.DTU754)
                {
                    // Four groups per port (baud, data bits, parity, stop bits) times three ports
                    // give 12, plus group 0 makes 13.
                    r_version = new Regex("\\+UARTCFG:\\r\\n1:(\\d+),(\\d),(\\d),(\\d)\\r\\n2:(\\d+),(\\d),(\\d),(\\d)\\r\\n3:(\\d+),(\\d),(\\d),(\\d)\\r\\n");   //匹配串口信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 13)
                    {
                        // Baud is set as combo text, while data bits, parity and stop bits are
                        // digits used directly as the combo index, so the items in those combo
                        // boxes must stay in the order of the device's codes.
                        LoadComboBoxText(comboBox_baud, m_version.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBox_data_len, Convert.ToInt32(m_version.Groups[2].Value.ToString()));        //数据位
                        LoadComboBoxSelectedIndex(comboBox_parity, Convert.ToInt32(m_version.Groups[3].Value.ToString()));          //奇偶校验
                        LoadComboBoxSelectedIndex(comboBox_stop_bit, Convert.ToInt32(m_version.Groups[4].Value.ToString()));        //停止位

                        LoadComboBoxText(comboBox_baud2, m_version.Groups[5].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBox_data_len2, Convert.ToInt32(m_version.Groups[6].Value.ToString()));        //数据位
                        LoadComboBoxSelectedIndex(comboBox_parity2, Convert.ToInt32(m_version.Groups[7].Value.ToString()));          //奇偶校验
                        LoadComboBoxSelectedIndex(comboBox_stop_bit2, Convert.ToInt32(m_version.Groups[8].Value.ToString()));        //停止位

                        LoadComboBoxText(comboBox_baud3, m_version.Groups[9].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBox_data_len3, Convert.ToInt32(m_version.Groups[10].Value.ToString()));        //数据位
                        LoadComboBoxSelectedIndex(comboBox_parity3, Convert.ToInt32(m_version.Groups[11].Value.ToString()));          //奇偶校验
                        LoadComboBoxSelectedIndex(comboBox_stop_bit3, Convert.ToInt32(m_version.Groups[12].Value.ToString()));        //停止位
                    }
                    // One packet time per port, each a number on its own numbered line.
                    r_version = new Regex("\\+UARTTIME:\\r\\n1:(\\d+)\\r\\n2:(\\d+)\\r\\n3:(\\d+)\\r\\n");         //匹配组包时间
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        int pt1 = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                        int pt2 = Convert.ToInt32(m_version.Groups[2].Value.ToString());
                        int pt3 = Convert.ToInt32(m_version.Groups[3].Value.ToString());

                        // A value of 0 selects combo index 0 and any other value index 1; the text
                        // box gets the raw number in both cases, so only the unit shown by the
                        // combo differs.
                        if (pt1 == 0)
                        {
                            LoadTextBoxText(uartPacketTime, m_version.Groups[1].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);//组包设置，包间隔时间，单位ms
                        }
                        else
                        {
                            LoadTextBoxText(uartPacketTime, m_version.Groups[1].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);//组包设置，包间隔时间，单位帧
                        }
                        // Same rule for the second port: 0 picks index 0, any other value index 1.
                        if (pt2 == 0)
                        {
                            LoadTextBoxText(uartPacketTime2, m_version.Groups[2].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket2, 0);//组包设置，包间隔时间，单位ms
                        }
                        else
                        {
                            LoadTextBoxText(uartPacketTime2, m_version.Groups[2].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket2, 1);//组包设置，包间隔时间，单位帧
                        }
                        // Same rule for the third port.
                        if (pt3 == 0)
                        {
                            LoadTextBoxText(uartPacketTime3, m_version.Groups[3].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket3, 0);//组包设置，包间隔时间，单位ms
                        }
                        else
                        {
                            LoadTextBoxText(uartPacketTime3, m_version.Groups[3].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket3, 1);//组包设置，包间隔时间，单位帧
                        }
                    }
                }
                else
                {
                    // Single-port form of the serial settings: baud, data bits, parity and stop
                    // bits in one line, four groups plus group 0.
                    r_version = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r\n");   //匹配串口信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 5)
                    {
                        LoadComboBoxText(comboBox_baud, m_version.Groups[1].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBox_data_len, Convert.ToInt32(m_version.Groups[2].Value.ToString()));        //数据位
                        LoadComboBoxSelectedIndex(comboBox_parity, Convert.ToInt32(m_version.Groups[3].Value.ToString()));          //奇偶校验
                        LoadComboBoxSelectedIndex(comboBox_stop_bit, Convert.ToInt32(m_version.Groups[4].Value.ToString()));        //停止位
                    }
                    // Single packet time for the one serial port; the same 0 to index 0, otherwise
                    // index 1 rule applies as for the DTU754.
                    r_version = new Regex(@"\+UARTTIME:(\d+)\r\n");         //匹配组包时间
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 2)
                    {
                        int pt1 = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                        if (pt1 == 0)
                        {
                            LoadTextBoxText(uartPacketTime, m_version.Groups[1].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);//组包设置，包间隔时间，单位ms
                        }
                        else
                        {
                            LoadTextBoxText(uartPacketTime, m_version.Groups[1].Value.ToString());//传参
                            LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);//组包设置，包间隔时间，单位帧
                        }
                    }
                }
                // Three log switches, each one digit used as the index of its combo box in the
                // order CboNetState, CboAtReady, CboRestart.
                r_version = new Regex("\\+LOG:(\\d),(\\d),(\\d)");   //匹配日志信息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(CboNetState, Convert.ToInt32(m_version.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(CboAtReady, Convert.ToInt32(m_version.Groups[2].Value.ToString()));
                    LoadComboBoxSelectedIndex(CboRestart, Convert.ToInt32(m_version.Groups[3].Value.ToString()));
                }
                // Pin multiplexing is only parsed for the DTU755; for other types PinReuse is left
                // as it was.
                if (deviceType == DeviceType.DTU755)
                {
                    r_version = new Regex("\\+PINMUX:(\\d)\\r\\n");   //匹配引脚复用信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 2)
                    {
                        // The one digit is used as the PinReuse index.
                        LoadComboBoxSelectedIndex(PinReuse, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 2);
                    }
                }
                // Three digit fields and then the rest of the line as the ID data; (.*) runs to
                // the line end, so the ID text may contain commas.
                r_version = new Regex("\\+REGIS:(\\d),(\\d),(\\d),(.*)\\r\\n");   //匹配设备ID
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 5)
                {
                    // The first three digits go to the ID mode, registration mode and data type
                    // combo boxes in that order; the ID text goes to textBox_DTUID_data.
                    LoadComboBoxSelectedIndex(comboBox_DTUID_mode, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(RegisterMode, Convert.ToInt32(m_version.Groups[2].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(rDataType, Convert.ToInt32(m_version.Groups[3].Value.ToString()), 1);
                    LoadTextBoxText(textBox_DTUID_data, m_version.Groups[4].Value.ToString());
                }
                // The registration ID location line is only parsed from version 2.2.5 (VersionNum
                // 225) on, the same threshold that picks the three-item poll list.
                if (VersionNum >= 225)//2.2.5
                {
                    r_version = new Regex(@"\+REGISLOCATION:(\d)\r\n");   //匹配发送支线ID的位置信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 2)
                    {
                        LoadComboBoxSelectedIndex(regisLocation, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 2);
                    }
                }
                // Link delay time, one number copied as text to relinkTime.
                r_version = new Regex("\\+LINKDELAY:(\\d+)\\r\\n");   //匹配链接延时应答时间
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(relinkTime, m_version.Groups[1].Value.ToString());
                }
                // Group 3 is the heartbeat data, which may be empty but holds no comma, and group
                // 4 the interval; the text boxes are filled in the opposite order of the groups.
                r_version = new Regex("\\+KEEPALIVE:(\\d),(\\d),([^,]*),(\\d+)\\r\\n");   //匹配发送心跳信息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 5)
                {
                    // Heartbeat mode and data type are single digits used as combo indexes.
                    LoadComboBoxSelectedIndex(HeartMode, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(hDataType, Convert.ToInt32(m_version.Groups[2].Value.ToString()), 2);
                    LoadTextBoxText(textBox_heart_time, m_version.Groups[4].Value.ToString());
                    LoadTextBoxText(textBox_heart_data, m_version.Groups[3].Value.ToString());
                }
                ReviseProgressBarValue(40);
                // First tries the form with a quoted server name after the resolved address: local
                // port, server port, network type, four address parts and the name give 8 groups,
                // 9 with group 0.
                r_version = new Regex("\\+TCPCFG:(\\d+),(\\d+),(\\d),(\\d+).(\\d+).(\\d+).(\\d+),\\\"([^\\\"]*)\\\"\\r\\n");   //匹配TCP透传信息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 9)
                {
                    LoadTextBoxText(textBox_local_IP_port, m_version.Groups[1].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip_port, m_version.Groups[2].Value.ToString());
                    // The network type is kept in netMode for the final step and also applied
                    // right away.
                    netMode = Convert.ToInt32(m_version.Groups[3].Value.ToString());
                    LoadComboBoxSelectedIndex(comboBox_NetType, Convert.ToInt32(m_version.Groups[3].Value.ToString()), 9);
                    LoadTextBoxText(AnalyseIP, m_version.Groups[4].Value.ToString() + "." + m_version.Groups[5].Value.ToString() + "." + m_version.Groups[6].Value.ToString() + "." + m_version.Groups[7].Value.ToString());//传参
                    // With a name present, textBox_Sever_ip shows the name and AnalyseIP the
                    // address it resolved to.
                    LoadTextBoxText(textBox_Sever_ip, m_version.Groups[8].Value.ToString());
                }
                else
                {
                    // Form without a name: local port, server port, network type and four address
                    // parts give 7 groups, 8 with group 0.
                    r_version = new Regex("\\+TCPCFG:(\\d+),(\\d+),(\\d),(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n");   //匹配TCP透传信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 8)
                    {
                        LoadTextBoxText(textBox_local_IP_port, m_version.Groups[1].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip_port, m_version.Groups[2].Value.ToString());
                        netMode = Convert.ToInt32(m_version.Groups[3].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBox_NetType, Convert.ToInt32(m_version.Groups[3].Value.ToString()), 9);
                        // Here the four address parts are the server address itself, so they go to
                        // textBox_Sever_ip and AnalyseIP is cleared.
                        LoadTextBoxText(textBox_Sever_ip, m_version.Groups[4].Value.ToString() + "." + m_version.Groups[5].Value.ToString() + "." + m_version.Groups[6].Value.ToString() + "." + m_version.Groups[7].Value.ToString());
                        LoadTextBoxText(AnalyseIP, "");//传参
                    }
                }

                // Newer form with a leading digit before the quoted ID and password; the digit is
                // captured but not used, which shifts ID and password to groups 2 and 3.
                r_version = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\""\r\n");//匹配DTUCLOUD配置参数
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 4)
                {
                    LoadTextBoxText(DTUCloudID, m_version.Groups[2].Value.ToString());
                    LoadTextBoxText(DTUPassword, m_version.Groups[3].Value.ToString());
                }
                else
                {
                    // Older form with only the quoted ID and password, so they sit in groups 1 and
                    // 2.
                    r_version = new Regex(@"\+DTUCLOUD:\""([^\""]*)\"",\""([^\""]*)\""\r\n");//匹配DTUCLOUD配置参数
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 3)
                    {
                        LoadTextBoxText(DTUCloudID, m_version.Groups[1].Value.ToString());
                        LoadTextBoxText(DTUPassword, m_version.Groups[2].Value.ToString());
                    }
                }
                // One digit used as the TCPModbusEn index.
                r_version = new Regex(@"\+TCPMODBUS:(\d)\r\n");//匹配TCPMODBUS格式打包使能
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(TCPModbusEn, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 1);
                }
                // Progress reaches 50 once the first server settings are read.
                ReviseProgressBarValue(50);
                // Second server, the same layout as TCPCFG but without the network type: local
                // port, server port, four address parts and a quoted name give 7 groups, 8 with
                // group 0.
                r_version = new Regex("\\+SECONDSERVERADDRESS:(\\d+),(\\d+),(\\d+).(\\d+).(\\d+).(\\d+),\"([^\\\"]*)\"\r\n");   //匹配域名透传
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 8)
                {
                    LoadTextBoxText(textBox_local_IP_port2, m_version.Groups[1].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip_port2, m_version.Groups[2].Value.ToString());
                    // With a name present, AnalyseIP2 shows the resolved address and
                    // textBox_Sever_ip2 the name.
                    LoadTextBoxText(AnalyseIP2, m_version.Groups[3].Value.ToString() + "." + m_version.Groups[4].Value.ToString() + "." + m_version.Groups[5].Value.ToString() + "." + m_version.Groups[6].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip2, m_version.Groups[7].Value.ToString());
                }
                else
                {
                    // Without a name the four address parts are the server address itself, so they
                    // go to textBox_Sever_ip2 and AnalyseIP2 is cleared.
                    r_version = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+)" + "\r\n");   //匹配通信信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 7)
                    {
                        LoadTextBoxText(textBox_local_IP_port2, m_version.Groups[1].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip_port2, m_version.Groups[2].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip2, m_version.Groups[3].Value.ToString() + "." + m_version.Groups[4].Value.ToString() + "." + m_version.Groups[5].Value.ToString() + "." + m_version.Groups[6].Value.ToString());
                        LoadTextBoxText(AnalyseIP2, "");//传参
                    }
                }

                // The timing values below are each one number on their own line and are copied as
                // text to their boxes.
                r_version = new Regex(@"\+DSCTIME:(\d+)\r\n");
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(textBox_Dsctime, m_version.Groups[1].Value.ToString());
                }
                r_version = new Regex(@"\+ACKTIME:(\d+)\r\n");
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(Acktime, m_version.Groups[1].Value.ToString());
                }
                r_version = new Regex(@"\+PORTTIME:(\d+)\r\n");
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(Porttime, m_version.Groups[1].Value.ToString());
                }
                // Gated on the version field, compared against 20210300, not on VersionNum parsed
                // from the version string.
                if (version >= 20210300)
                {
                    r_version = new Regex(@"\+RESTTIME:(\d+)\r\n");
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 2)
                    {
                        LoadTextBoxText(resttime, m_version.Groups[1].Value.ToString());
                    }
                    // Multicast MAC, the same six-byte hyphen format and group count as +MACADDR.
                    r_version = new Regex(@"\+MULMAC:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");   //匹配组播MAC信息
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 5)
                    {
                        LoadTextBoxText(macMulCast, m_version.Groups[1].Value.ToString());
                    }
                }
                // The whole version string from +CGMR, up to the end of its line, is shown in the
                // Version box.
                r_version = new Regex("\\+CGMR:(.*)\\r\\n");   //匹配版本信息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(Version, m_version.Groups[1].Value.ToString());
                }
                // The MQTT patterns end at "\r" and not "\r\n"; user name and password are quoted
                // and may be empty but contain no quote.
                r_version = new Regex("\\+USERPWD:\"([^\"]*)\",\"([^\"]*)\"\r");   //匹配MQTT用户名和密码
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 3)
                {
                    // Groups[n].ToString() gives the captured text, the same as Value used
                    // elsewhere.
                    LoadTextBoxText(mqttuserid, m_version.Groups[1].ToString());
                    LoadTextBoxText(mqttpassword, m_version.Groups[2].ToString());
                }
                r_version = new Regex("\\+CLIENTID:\"([^\"]*)\"\r");   //匹配MQTT客户端ID
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(ClientID1, m_version.Groups[1].ToString());
                }
                // MQTT keep-alive time, one number copied as text.
                r_version = new Regex("\\+MQTTKEEP:(\\d+)\r");   //匹配MQTT心跳时间
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(Mqttheart, m_version.Groups[1].ToString());
                }
                r_version = new Regex("\\+RETAIN:(\\d)\r");   //匹配MQTT保留消息
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    // Retain and clean-session flags are single digits used directly as combo
                    // indexes.
                    LoadComboBoxSelectedIndex(Keepdialog1, Convert.ToInt32(m_version.Groups[1].ToString()));
                }
                r_version = new Regex("\\+CLEANSSION:(\\d)\r");   //匹配MQTT清除会话
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(cleardialog1, Convert.ToInt32(m_version.Groups[1].ToString()));
                }
                // Subscribe and publish topics are quoted strings with no quote inside.
                r_version = new Regex("\\+MQTTSUB:\"([^\"]*)\"\r");   //匹配MQTT订阅主题
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(Subtxt1, m_version.Groups[1].ToString());
                }
                r_version = new Regex("\\+MQTTPUB:\"([^\"]*)\"\r");   //匹配MQTT发布主题
                m_version = r_version.Match(strComRecv);
                if (m_version.Groups.Count == 2)
                {
                    LoadTextBoxText(pubtxt1, m_version.Groups[1].ToString());
                }
                // The newer layout reports a poll switch and time, ten poll strings and the HTTP
                // settings; the older layout in the else branch reports Modbus settings that are
                // turned into poll strings.
                if (version >= 20210300)
                {
                    ReviseProgressBarValue(60);
                    // Group 1 is the poll enable, kept in PollingEn for the final step; group 2 is
                    // the poll time.
                    r_version = new Regex("\\+POLL:(\\d),(\\d+)\\r\\n");   //匹配轮询
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 3)
                    {
                        PollingEn = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                        LoadTextBoxText(PollingTime, m_version.Groups[2].Value.ToString());
                    }
                    // Each POLLSTRn line carries an enable digit, a CRC digit and a quoted string;
                    // MyConvert.StringToBool turns the two digits into check-box states, and the
                    // same layout repeats for slots 2 to 10.
                    r_version = new Regex("\\+POLLSTR1:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str1En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr1, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String1, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR2:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str2En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr2, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String2, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR3:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str3En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr3, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String3, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR4:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str4En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr4, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String4, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR5:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str5En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr5, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String5, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR6:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str6En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr6, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String6, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR7:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str7En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr7, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String7, m_version.Groups[3].Value.ToString());
                    }
                    // Progress is raised to 70 between slots 7 and 8 and to 80 after slot 10.
                    ReviseProgressBarValue(70);
                    r_version = new Regex("\\+POLLSTR8:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str8En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr8, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String8, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR9:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str9En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr9, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String9, m_version.Groups[3].Value.ToString());
                    }
                    r_version = new Regex("\\+POLLSTR10:(\\d),(\\d),\"([^\"]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(Str10En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crcStr10, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                        LoadTextBoxText(String10, m_version.Groups[3].Value.ToString());
                    }
                    ReviseProgressBarValue(80);
                    // Three digits for link mode, method and whether to return the header, each
                    // used as a combo index.
                    r_version = new Regex("\\+HTTPCFG:(\\d),(\\d),(\\d)\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(linkMode, Convert.ToInt32(m_version.Groups[1].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(method, Convert.ToInt32(m_version.Groups[2].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(isReturnHead, Convert.ToInt32(m_version.Groups[3].Value.ToString()), 1);
                    }
                    // The path runs from the opening quote to the quote just before the line end,
                    // so it may contain quotes itself but no carriage return.
                    r_version = new Regex("\\+PATH:\"([^\r]*)\"\r\n");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 2)
                    {
                        LoadTextBoxText(rHttpPath, m_version.Groups[1].Value.ToString());
                    }
                    // Progress 90 marks the end of the newer layout; the older layout goes
                    // straight on to the restart.
                    ReviseProgressBarValue(90);
                }
                else
                {
                    // Both default to 0 so a missing MODBUS line leads to the last branch below,
                    // which clears all ten poll slots.
                    int tempNet = 0;//0是关闭tcp透传，1是开启
                    int imagePolling = 0;//0是关闭循环查询
                    // Group 1 is the Modbus mode, group 2 the value used as the first byte of each
                    // built frame, group 3 the poll time, which goes to the same PollingTime box
                    // as in the newer layout.
                    r_version = new Regex("\\+MODBUS:(\\d),(\\d),(\\d)");   //匹配数据
                    m_version = r_version.Match(strComRecv);
                    if (m_version.Groups.Count == 4)
                    {
                        tempNet = Convert.ToInt32(m_version.Groups[1].Value.ToString());//ModbusEn
                        imagePolling = Convert.ToInt32(m_version.Groups[2].Value.ToString());//ModbusPollEn
                        // Any mode above 0 counts as polling on, so PollingEn becomes 1 for modes
                        // 1 and 2 and 0 otherwise.
                        if (tempNet > 0)
                            PollingEn = 1;
                        else
                            PollingEn = 0;
                        LoadTextBoxText(PollingTime, m_version.Groups[3].Value.ToString());
                    }
                    // Mode 1: build Modbus RTU read requests from the switch and analog settings
                    // into the first four poll slots.
                    if (tempNet == 1)
                    {
                        // One 8-byte buffer serves all four blocks; each enabled block overwrites
                        // all eight bytes before they are written out as hex.
                        byte[] array = new byte[8];
                        String arrStr = "";
                        // Flag, start address and count for the switch outputs.
                        r_version = new Regex("\\+SWITCHOUT:(\\d),(\\d+),(\\d+)");   //匹配数据
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            int switchOut = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                            int addr = Convert.ToInt32(m_version.Groups[2].Value.ToString());
                            int length = Convert.ToInt32(m_version.Groups[3].Value.ToString());
                            if (switchOut == 1)
                            {
                                // Frame layout: slave address, function code, start address high
                                // and low, count high and low, then CRC. Function codes 1 to 4 in
                                // the four blocks are the Modbus read coils, read discrete inputs,
                                // read holding registers and read input registers requests.
                                array[0] = (byte)imagePolling;//id
                                array[1] = 1;//cmd
                                // Splits the 16-bit address high byte first: for address 300,
                                // 300/256 = 1 and 300%256 = 44, giving bytes 0x01 and 0x2C; the
                                // count is split the same way.
                                array[2] = (byte)(addr / 256);//addr HI
                                array[3] = (byte)(addr % 256);//addr LO
                                array[4] = (byte)(length / 256);//len HI
                                array[5] = (byte)(length % 256);//len LO
                                // CRC over the first six bytes only; its low byte is stored first,
                                // as in Modbus RTU frames.
                                int crc = MyConvert.Crc16(array, 6);
                                array[6] = (byte)(crc & 0xff);
                                array[7] = (byte)(crc >> 8);
                            }
                            arrStr = "";
                            // Each byte becomes two upper-case hex digits, so the frame appears as
                            // a 16-character string; for example slave 1, function 1, address 300
                            // and count 10 start "0101012C000A" before the four CRC digits.
                            foreach (var item in array)
                            {
                                arrStr += item.ToString("X2");
                            }
                            // Slot 1 is enabled only when the switch output flag is 1.
                            LoadCheckBoxChecked(Str1En, switchOut == 1 ? true : false);
                            // The CRC check box is cleared because the CRC is already inside the
                            // string.
                            LoadCheckBoxChecked(crcStr1, false);
                            LoadTextBoxText(String1, arrStr);
                        }
                        else
                        {
                            // No SWITCHOUT line: slot 1 is disabled and emptied.
                            LoadCheckBoxChecked(Str1En, false);
                            LoadCheckBoxChecked(crcStr1, false);
                            LoadTextBoxText(String1, "");
                        }
                        // Same frame with function code 2 for the switch inputs, written to slot
                        // 2.
                        r_version = new Regex("\\+SWITCHIN:(\\d),(\\d+),(\\d+)");   //匹配数据
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            int switchIn = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                            int addr = Convert.ToInt32(m_version.Groups[2].Value.ToString());
                            int length = Convert.ToInt32(m_version.Groups[3].Value.ToString());
                            if (switchIn == 1)
                            {
                                array[0] = (byte)imagePolling;//id
                                array[1] = 2;//cmd
                                array[2] = (byte)(addr / 256);//addr HI
                                array[3] = (byte)(addr % 256);//addr LO
                                array[4] = (byte)(length / 256);//len HI
                                array[5] = (byte)(length % 256);//len LO
                                int crc = MyConvert.Crc16(array, 6);
                                array[6] = (byte)(crc & 0xff);
                                array[7] = (byte)(crc >> 8);
                            }
                            arrStr = "";
                            foreach (var item in array)
                            {
                                arrStr += item.ToString("X2");
                            }
                            LoadCheckBoxChecked(Str2En, switchIn == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr2, false);
                            LoadTextBoxText(String2, arrStr);
                        }
                        else
                        {
                            LoadCheckBoxChecked(Str2En, false);
                            LoadCheckBoxChecked(crcStr2, false);
                            LoadTextBoxText(String2, "");
                        }
                        // Function code 3 for the analog outputs, written to slot 3.
                        r_version = new Regex("\\+ANALOGOUT:(\\d),(\\d+),(\\d+)");   //匹配数据
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            int analogOut = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                            int addr = Convert.ToInt32(m_version.Groups[2].Value.ToString());
                            int length = Convert.ToInt32(m_version.Groups[3].Value.ToString());
                            if (analogOut == 1)
                            {
                                array[0] = (byte)imagePolling;//id
                                array[1] = 3;//cmd
                                array[2] = (byte)(addr / 256);//addr HI
                                array[3] = (byte)(addr % 256);//addr LO
                                array[4] = (byte)(length / 256);//len HI
                                array[5] = (byte)(length % 256);//len LO
                                int crc = MyConvert.Crc16(array, 6);
                                array[6] = (byte)(crc & 0xff);
                                array[7] = (byte)(crc >> 8);
                            }
                            arrStr = "";
                            foreach (var item in array)
                            {
                                arrStr += item.ToString("X2");
                            }
                            LoadCheckBoxChecked(Str3En, analogOut == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr3, false);
                            LoadTextBoxText(String3, arrStr);
                        }
                        else
                        {
                            LoadCheckBoxChecked(Str3En, false);
                            LoadCheckBoxChecked(crcStr3, false);
                            LoadTextBoxText(String3, "");
                        }
                        // Function code 4 for the analog inputs, written to slot 4.
                        r_version = new Regex("\\+ANALOGIN:(\\d),(\\d+),(\\d+)");   //匹配数据
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            int analogIn = Convert.ToInt32(m_version.Groups[1].Value.ToString());
                            int addr = Convert.ToInt32(m_version.Groups[2].Value.ToString());
                            int length = Convert.ToInt32(m_version.Groups[3].Value.ToString());
                            if (analogIn == 1)
                            {
                                array[0] = (byte)imagePolling;//id
                                array[1] = 4;//cmd
                                array[2] = (byte)(addr / 256);//addr HI
                                array[3] = (byte)(addr % 256);//addr LO
                                array[4] = (byte)(length / 256);//len HI
                                array[5] = (byte)(length % 256);//len LO
                                int crc = MyConvert.Crc16(array, 6);
                                array[6] = (byte)(crc & 0xff);
                                array[7] = (byte)(crc >> 8);
                            }
                            arrStr = "";
                            foreach (var item in array)
                            {
                                arrStr += item.ToString("X2");
                            }
                            LoadCheckBoxChecked(Str4En, analogIn == 1 ? true : false);
                            LoadCheckBoxChecked(crcStr4, false);
                            LoadTextBoxText(String4, arrStr);
                        }
                        else
                        {
                            LoadCheckBoxChecked(Str4En, false);
                            LoadCheckBoxChecked(crcStr4, false);
                            LoadTextBoxText(String4, "");
                        }


                        // This layout has only four sources, so slots 5 to 10 are disabled and
                        // emptied.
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
                    else if (tempNet == 2)
                    {
                        // Mode 2: the device reports the first four poll strings directly; (.*)
                        // runs to the last quote on the line.
                        r_version = new Regex("\\+POLLSTR1:(\\d),(\\d),\"(.*)\"");
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str1En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr1, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                            LoadTextBoxText(String1, m_version.Groups[3].Value.ToString());
                        }
                        r_version = new Regex("\\+POLLSTR2:(\\d),(\\d),\"(.*)\"");
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str2En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr2, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                            LoadTextBoxText(String2, m_version.Groups[3].Value.ToString());
                        }
                        r_version = new Regex("\\+POLLSTR3:(\\d),(\\d),\"(.*)\"");
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str3En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr3, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                            LoadTextBoxText(String3, m_version.Groups[3].Value.ToString());
                        }
                        r_version = new Regex("\\+POLLSTR4:(\\d),(\\d),\"(.*)\"");
                        m_version = r_version.Match(strComRecv);
                        if (m_version.Groups.Count == 4)
                        {
                            LoadCheckBoxChecked(Str4En, MyConvert.StringToBool(m_version.Groups[1].Value.ToString()));
                            LoadCheckBoxChecked(crcStr4, MyConvert.StringToBool(m_version.Groups[2].Value.ToString()));
                            LoadTextBoxText(String4, m_version.Groups[3].Value.ToString());
                        }

                        // Slots 5 to 10 are cleared again, as only four strings exist in this
                        // mode.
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
                        // Mode 0, any other mode or no MODBUS line: every poll slot is disabled
                        // and emptied.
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

                // The restart is sent after all fields are read; if it is not answered with OK,
                // the method returns before poll mode and network type are applied.
                cmd = CommandstrHead + "AT+CFUN=1,1";            //重启设备
                SendHandle(cmd, true);
                if (!AtCmdIsOK("OK", 2500))
                {
                    strError += "\r\n【重启 失败】\r\n";
                    return;
                }
                // Applied after the restart reply, using the values captured during parsing; -1 is
                // passed on when nothing set them.
                LoadComboBoxSelectedIndex(ModbusPollMode, PollingEn, 1);
                LoadComboBoxSelectedIndex(comboBox_NetType, netMode, 9);
                ReviseProgressBarValue(100);
            }
            catch (Exception e)
            {
                // The exception message is printed through Printf before the general parse-failure
                // note is added to strError.
                Printf("\r\n" + e.Message.ToString() + "\r\n");
                strError += "\r\n【参数解析 失败】\r\n";
            }
            finally
            {
                // An empty strError means every step succeeded, including the restart.
                if (strError == "")
                {
                    LoadLabelText(Log2, "读取参数完成");
                    Printf("\r\n【读取参数完成】\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "读取参数有误");
                    // Resets the progress bar on failure, after the status label is set.
                    ReviseProgressBarValue(false);
                    Printf(strError + "\r\n");
                }
                // Restores the read button's image whether or not reading succeeded.
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources.读取参数02);
                // Cleared last so the flag stays set until the status, progress and button image
                // have been updated.
                isThreadAlive = false;
            }

        }
    }
}
