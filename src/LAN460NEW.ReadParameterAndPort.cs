/*
 * Reads and changes a serial-attached device's configuration through AT commands for one Windows
 * Forms window. ReadParameter enters AT mode, sends AT+ALL?, and parses the reply with one regular
 * expression per "+NAME:" line into combo boxes, text boxes and check boxes. OpenSerialPort opens
 * or closes serialPort1 and derives waitTime and mustHaveDataTime from the baud rate. The restart
 * and factory-reset work runs on a thread stored in myThread, and the shared isThreadAlive flag
 * lets only one such job run at a time. strError collects failures inside a job, and each job's
 * finally block prints it and then empties it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;




namespace TALVEBEX
{
    public partial class LAN460NEW : NormalFromClass
    {
        /// <summary>
        /// Fills the form from the device's current settings in this order: AT mode, version query,
        /// AT+ALL?, then AT+HTTPHEAD?. It returns early on the first step that fails, but the
        /// finally block still runs, so the message is printed and isThreadAlive is released. Any
        /// exception from parsing or from the UI loaders is added to strError by the catch, and the
        /// rest of the fields are then left as they were.
        /// </summary>
        private void ReadParameter()
        {
            try
            {
                // Starts empty so that the finally block can tell success (still empty) from
                // failure.
                strError = "";
                // -1 is kept when the TCPCFG or POLL line is missing, and it is passed as-is to
                // the two combo boxes loaded at the end.
                int iWorkMode = -1;
                int iPollEn = -1;
                // Each step below needs the previous one: the device must be in AT mode before the
                // version query and the AT+ALL? query can succeed.
                if (!GoIntoAtMode())
                {
                    strError += "\r\n 未进入AT 模式\r\n" + "\r\n读取设备参数失败\r\n";
                    return;
                }
                if (!AskVersion())
                {
                    strError += "\r\n 读取版本号失败\r\n";
                    return;
                }
                // After AtCmdIsOK returns true, strComRecv holds the whole multi-line reply, and
                // every pattern below searches that same string.
                SerialPortWrite("AT+ALL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取设备参数失败\r\n";
                    return;
                }
                // 去掉返回的空格字符 (spaces inside double quotes, such as a path's, are kept)
                strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
                Regex r;
                Match m;
                r = new Regex(@"\+STATIC/DHCP:(\d)\r\nIP:(\d+).(\d+).(\d+).(\d+)\r\nGW:(\d+).(\d+).(\d+).(\d+)" +
                    @"\r\nSUB:(\d+).(\d+).(\d+).(\d+)\r\nDNS:(\d+).(\d+).(\d+).(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 18)
                {
                    LoadComboBoxSelectedIndex(ComboBoxDHCP, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    LoadTextBoxText(lIp, m.Groups[2].Value.ToString() + "." + m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString());
                    LoadTextBoxText(gw, m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString() + "." + m.Groups[8].Value.ToString() + "." + m.Groups[9].Value.ToString());
                    LoadTextBoxText(sub, m.Groups[10].Value.ToString() + "." + m.Groups[11].Value.ToString() + "." + m.Groups[12].Value.ToString() + "." + m.Groups[13].Value.ToString());
                    LoadTextBoxText(dns, m.Groups[14].Value.ToString() + "." + m.Groups[15].Value.ToString() + "." + m.Groups[16].Value.ToString() + "." + m.Groups[17].Value.ToString());
                }
                // Group 1 is the whole MAC, six hex pairs joined by dashes, such as
                // "0A-1B-2C-3D-4E-5F". The inner groups only shape the match.
                r = new Regex(@"\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    LoadTextBoxText(mac, m.Groups[1].Value.ToString());
                }
                // Baud rate is loaded as text. Data length, parity and stop bits are single digits
                // used directly as combo indexes.
                r = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    LoadComboBoxText(baudRate, m.Groups[1].Value.ToString());
                    LoadComboBoxSelectedIndex(dataLen, Convert.ToInt32(m.Groups[2].Value.ToString()));
                    LoadComboBoxSelectedIndex(parity, Convert.ToInt32(m.Groups[3].Value.ToString()));
                    LoadComboBoxSelectedIndex(stopBit, Convert.ToInt32(m.Groups[4].Value.ToString()));
                }
                r = new Regex(@"\+UARTTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                // The number is loaded as the packet time either way. A value of 0 selects index 0
                // of comboBoxUartPacket, and any other value selects index 1.
                if (m.Groups.Count == 2)
                {
                    int tmp = Convert.ToInt32(m.Groups[1].Value.ToString());
                    if (tmp == 0)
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
                // Three single-digit switches followed by free text. (.*) stops at the line's \r
                // because "." does not match a newline, so regisData gets the rest of that line.
                r = new Regex(@"\+REGIS:(\d),(\d),(\d),(.*)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(regisEn, Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(sendMode, Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                    LoadComboBoxSelectedIndex(rDataType, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                    LoadComboBoxText(regisData, m.Groups[4].Value.ToString());
                }
                // Field 3 is the heartbeat data and field 4 is the period, so they are loaded in
                // swapped order relative to the reply.
                r = new Regex(@"\+KEEPALIVE:(\d),(\d),([^,]*),(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(heartEn, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(hDataType, Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                    LoadComboBoxText(heartTime, m.Groups[4].Value.ToString());
                    LoadComboBoxText(heartData, m.Groups[3].Value.ToString());
                }
                // The quoted form is tried first. Its trailing quoted string goes to the target
                // boxes, and the four numbers go to the "AnalyseIp" boxes. Local port (group 1)
                // fills all five local-port boxes, remote port (group 2) fills three remote boxes,
                // and group 3 is the work mode kept for the end.
                r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Success)
                {
                    LoadTextBoxText(lClientPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(lServerPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(lHttpPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(lCloudPort, m.Groups[1].Value.ToString());
                    LoadTextBoxText(lDoublePort1, m.Groups[1].Value.ToString());
                    LoadTextBoxText(rClientPort, m.Groups[2].Value.ToString());
                    LoadTextBoxText(rDoublePort1, m.Groups[2].Value.ToString());
                    LoadTextBoxText(rHttpPort, m.Groups[2].Value.ToString());
                    iWorkMode = Convert.ToInt32(m.Groups[3].Value.ToString());
                    LoadTextBoxText(rClientAnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    LoadTextBoxText(rDoubleAnalyseIp1, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    LoadTextBoxText(rHttpTargetAnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                    LoadTextBoxText(rClientTargetIp, m.Groups[8].Value.ToString());
                    LoadTextBoxText(rDoubleTargetIP1, m.Groups[8].Value.ToString());
                    LoadTextBoxText(rHttpTarget, m.Groups[8].Value.ToString());
                }
                else
                {
                    // The form without a quoted string puts the four numbers into the target boxes
                    // instead and blanks the AnalyseIp boxes, so no stale resolved address from an
                    // earlier read is left shown.
                    r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 8)
                    {
                        LoadTextBoxText(lClientPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lServerPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lHttpPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lCloudPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lDoublePort1, m.Groups[1].Value.ToString());
                        LoadTextBoxText(rClientPort, m.Groups[2].Value.ToString());
                        LoadTextBoxText(rDoublePort1, m.Groups[2].Value.ToString());
                        LoadTextBoxText(rHttpPort, m.Groups[2].Value.ToString());
                        iWorkMode = Convert.ToInt32(m.Groups[3].Value.ToString());
                        LoadTextBoxText(rClientTargetIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(rDoubleTargetIP1, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(rHttpTarget, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(rClientAnalyseIp, "");
                        LoadTextBoxText(rDoubleAnalyseIp1, "");
                        LoadTextBoxText(rHttpTargetAnalyseIp, "");
                    }
                }

                // Both DTUCLOUD layouts are tried, one with a leading digit and one without. If
                // both match, the second one's id and password win.
                r = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Success)
                {
                    LoadTextBoxText(cloudId, m.Groups[2].Value.ToString());
                    LoadTextBoxText(cloudPassword, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+DTUCLOUD:\""([^\""]*)\"",\""([^\""]*)\""\r\n");
                m = r.Match(strComRecv);
                if (m.Success)
                {
                    LoadTextBoxText(cloudId, m.Groups[1].Value.ToString());
                    LoadTextBoxText(cloudPassword, m.Groups[2].Value.ToString());
                }
                r = new Regex(@"\+TCPMODBUS:(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(tcpModbusEn, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                }
                r = new Regex(@"\+KEEPSERVERLIVE:(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(keepServerAlive, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                }
                // Same two-layout handling as TCPCFG, for the second server. With a quoted name,
                // the numbers go to rDoubleAnalyseIp2 and the name to rDoubleTarget2. Without one,
                // the numbers go to rDoubleTarget2 and the analysed box is cleared.
                r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Success)
                {
                    LoadTextBoxText(lDoublePort2, m.Groups[1].Value.ToString());
                    LoadTextBoxText(rDoublePort2, m.Groups[2].Value.ToString());
                    LoadTextBoxText(rDoubleAnalyseIp2, m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString());
                    LoadTextBoxText(rDoubleTarget2, m.Groups[7].Value.ToString());
                }
                else
                {
                    r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+)" + "\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 7)
                    {
                        LoadTextBoxText(lDoublePort2, m.Groups[1].Value.ToString());
                        LoadTextBoxText(rDoublePort2, m.Groups[2].Value.ToString());
                        LoadTextBoxText(rDoubleTarget2, m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString());
                        LoadTextBoxText(rDoubleAnalyseIp2, "");
                    }
                }

                // The four timer lines (DSCTIME, ACKTIME, PORTTIME, RESTTIME) are each a bare
                // number copied as text into their box.
                r = new Regex(@"\+DSCTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(dsctime, m.Groups[1].Value.ToString());
                }
                r = new Regex(@"\+ACKTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(acktime, m.Groups[1].Value.ToString());
                }
                r = new Regex(@"\+PORTTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(porttime, m.Groups[1].Value.ToString());
                }
                r = new Regex(@"\+RESTTIME:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(resttime, m.Groups[1].Value.ToString());
                }
                // Three single-digit switches, each used directly as a combo index.
                r = new Regex(@"\+LOG:(\d),(\d),(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(netState, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(startState, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(restartLogState, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                }

                // PINMUX is parsed only when versionNumber equals 755. For any other value the
                // PinReuse box is not touched.
                if (versionNumber == 755)
                {
                    r = new Regex(@"\+PINMUX:(\d)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxSelectedIndex(PinReuse, Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                    }
                }

                r = new Regex(@"\+CIPHEAD:(\d)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(CboCIPHead, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                }
                
                r = new Regex(@"\+MULMAC:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    LoadTextBoxText(macMulCast, m.Groups[1].Value.ToString());
                }
                // The firmware string is shown as is. It is also searched for "_D20" followed by
                // digits, and those digits become eVersion: "V1.0_D20190815" gives group 2 =
                // "190815", so eVersion = 190815.
                r = new Regex(@"\+CGMR:(.*)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    string tmpStr = m.Groups[1].Value.ToString();
                    LoadComboBoxText(version, tmpStr);
                    r = new Regex(@"V(.*)_D20(\d+)");
                    m = r.Match(tmpStr);
                    if (m.Groups.Count == 3)
                    {
                        eVersion = Convert.ToInt32(m.Groups[2].Value.ToString());
                    }
                }
                // The poll enable digit is only stored here, and it is applied to pollEn after the
                // HTTP head query. The interval is loaded at once.
                r = new Regex(@"\+POLL:(\d),(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    iPollEn = Convert.ToInt32(m.Groups[1].Value.ToString());
                    LoadComboBoxText(pollTime, m.Groups[2].Value.ToString());
                }
                // The ten POLLSTRn blocks share one layout: enable digit, CRC digit, quoted
                // string. Each fills the numbered enable check box, CRC check box and text box. A
                // quote inside the string would stop the match.
                r = new Regex(@"\+POLLSTR1:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str1En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc1, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str1, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR2:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str2En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc2, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str2, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR3:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str3En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc3, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str3, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR4:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str4En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc4, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str4, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR5:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str5En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc5, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str5, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR6:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str6En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc6, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str6, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR7:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str7En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc7, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str7, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR8:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str8En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc8, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str8, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR9:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str9En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc9, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str9, m.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR10:(\d),(\d),\""([^\""]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(str10En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc10, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                    LoadTextBoxText(str10, m.Groups[3].Value.ToString());
                }


                // Three single-digit switches for link mode, method and whether the reply head is
                // returned.
                r = new Regex(@"\+HTTPCFG:(\d),(\d),(\d)" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(linkMode, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(method, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(isReturnHead, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                }

                // [^\r]* is greedy, so the capture runs to the last quote before the line end, and
                // a path that contains quotes is kept whole.
                r = new Regex(@"\+PATH:\""([^\r]*)\""" + "\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(rHttpPath, m.Groups[1].Value.ToString());
                }
                r = new Regex(@"\+LINKDELAY:(\d+)\r\n");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    LoadTextBoxText(relinkTime, m.Groups[1].Value.ToString());
                }
                // HTTPHEAD is queried on its own because its text is length-prefixed and may hold
                // characters the line patterns cannot capture. strComRecv is replaced by this
                // reply, so it comes after every pattern that searches the AT+ALL? one.
                SerialPortWrite("AT+HTTPHEAD?", true);
                // The HTTPHEAD reply gives a length and then the text after ",\"". Exactly that
                // many characters are taken from just past the quote, so "+HTTPHEAD:5,\"ab,cd\""
                // yields "ab,cd". A length longer than the rest of the reply makes Substring
                // throw, and the catch reports it.
                if (AtCmdIsOK("OK", waitTime))
                {
                    r = new Regex(@"\+HTTPHEAD:(\d+),");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int argLen = Convert.ToInt32(m.Groups[1].Value.ToString());
                        // IndexOf finds the first ",\"" in the reply, which is the one right after
                        // the length, because the text is only searched for after that point.
                        int tmpIndex = strComRecv.IndexOf(",\"");
                        if (tmpIndex != -1 && argLen > 0)
                            LoadTextBoxText(httpHead, strComRecv.Substring(tmpIndex + 2,argLen));
                    }
                }
                // Applied last, with the values saved earlier. A missing POLL or TCPCFG line
                // passes the initial -1.
                LoadComboBoxSelectedIndex(pollEn, iPollEn, 1);
                LoadComboBoxSelectedIndex(WorkMode, iWorkMode,8);
            }
            catch (System.Exception ex) { strError += "操作异常：" + ex.ToString(); }
            finally
            {
                // Every exit, including the early returns and the catch, ends here. An empty
                // strError means every step passed, and a non-empty one is printed and cleared so
                // the next job starts clean.
                if (strError == "")
                {
                    Printf("\r\n获取当前参数成功\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // Releases the guard that Restart_Click and Reset_Fac_Click test before starting a
                // new job.
                isThreadAlive = false;
            }
        }




        /// <summary>
        /// Hides this window and shows InitForm modally. The using block disposes InitForm once it
        /// closes, and this window is not shown again here.
        /// </summary>
        private void chooseProduct_Click(object sender, EventArgs e)
        {
            using (InitForm pForm = new InitForm())
            {
                this.Hide();
                pForm.ShowDialog();
            }
        }
        /// <summary>
        /// Opens a document address with the system's default handler. Failures, such as no handler
        /// being present, are printed to the log instead of being thrown.
        /// </summary>
        private void UserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/download/GPRS/at/GPRS-DTU-350/GPRS-DTU-350_Datasheet.pdf");
            }
            catch (Exception ex)
            {
                Printf("\r\n UserGuide_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Shows a fixed support message in a dialog. Any exception from showing it is logged.
        /// </summary>
        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {

                System.Windows.Forms.MessageBox.Show("请添加微信号：support_contact01 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the port list from the names the system reports. With no ports the list stays
        /// empty and nothing is selected, and OpenSerialPort's catch then reports the failure when
        /// SelectedItem is used.
        /// </summary>
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            comboBox_comport.Items.Clear();
            foreach (string vString in SerialPort.GetPortNames())
            {
                comboBox_comport.Items.Add(vString);
                // Set on each pass, which leaves the first port selected once the loop ends.
                comboBox_comport.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Locks the port settings while the port is open (false) and unlocks them after it closes
        /// (true), so the settings cannot be changed on an open port.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            comboBox_comport.Enabled = State;
            comboBox_combaud.Enabled = State;
            comboBox_comdata.Enabled = State;
            comboBox_comparity.Enabled = State;
            comboBox_comstop.Enabled = State;
            RefreshPortButton.Enabled = State;
        }

        /// <summary>
        /// Toggles the port: it opens with the chosen settings when isSerialPortOpen is false and
        /// closes when it is true. isSerialPortOpen, not serialPort1.IsOpen, decides the direction,
        /// and both branches bring the flag, button image and setting controls back in line.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    if (serialPort1.IsOpen)
                    {
                        // closing is raised, then the loop pumps window messages until listening
                        // becomes false, and only then is Close called. This keeps the port from
                        // being closed while listening is still set.
                        closing = true;
                        while (listening != false) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }

                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    int iBaudRate = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = iBaudRate;
                    // Two chains set the timing values, and the second one decides the result for
                    // every rate it names. At 9600 baud and above: mustHaveDataTime 500, waitTime
                    // 5000. At 4800: 2500/8000. At 2400: 2500/13000. At 1200: 3000/20000. Any
                    // other rate leaves both values as they were.
                    if (iBaudRate == 9600)
                    {
                        waitTime = 1500;
                    }
                    else if (iBaudRate == 4800)
                    {
                        waitTime = 2000;
                    }
                    else if (iBaudRate == 2400)
                    {
                        waitTime = 5000;
                    }
                    else if (iBaudRate == 1200)
                    {
                        waitTime = 10000;
                    }
                    if (iBaudRate >= 9600)
                    {
                        mustHaveDataTime = 500;
                        waitTime = 5000;
                    }
                    else if (iBaudRate == 4800)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 8000;
                    }
                    else if (iBaudRate == 2400)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 13000;
                    }
                    else if (iBaudRate == 1200)
                    {
                        mustHaveDataTime = 3000;
                        waitTime = 20000;
                    }

                    // Indexes 0, 1 and 2 map to None, Odd and Even. Any other index leaves the
                    // port's current parity unchanged. The same holds for stop bits, where 0 and 1
                    // map to One and Two.
                    if (comboBox_comparity.SelectedIndex == 0)
                    {
                        serialPort1.Parity = Parity.None;
                    }
                    else if (comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = Parity.Odd;
                    }
                    else if (comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = Parity.Even;
                    }
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);

                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = StopBits.Two;
                    }
                    // Open throws if the port is busy or missing. The catch then resets the flag,
                    // icon and controls and shows the error, so the panel stays visible.
                    serialPort1.Open();
                    isSerialPortOpen = true;

                    // The settings panel is hidden only after a successful open, and
                    // panelComportVisible records its state.
                    panel_comport.Visible = false;
                    panelComportVisible = false;

                    SerialSelecteEnabledChange(false);
                    LoadLabelImage(OPenPort, Properties.Resources.图标_39);
                }
                else
                {
                    // If the port was already closed elsewhere, only the flag and icon are reset,
                    // so the next click opens it again.
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening != false) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                        isSerialPortOpen = false;
                        LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                    }
                    else
                    {
                        isSerialPortOpen = false;
                        LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                    }
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (Exception ex)
            {
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                System.Windows.Forms.MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// BeginInvoke queues OpenSerialPort on the button's thread to run after this handler
        /// returns. Errors inside it are handled by its own catch, so this catch only sees failures
        /// in queuing the call.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                OPenPort.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception ex)
            {
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OPenPort_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Starts nothing while another job holds isThreadAlive or while the port is closed.
        /// Otherwise it sets the flag before starting the thread, so a second click cannot slip in
        /// between.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                // 线程执行期间禁止其他操作
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(RestartSyastem));
                myThread.Start();
            }
            catch (Exception ex) { Printf(ex.ToString() + "\r\n"); }

        }
        /// <summary>
        /// Runs on the worker thread. It needs AT mode first, then sends the restart command and
        /// waits 1500 ms for an answer. isThreadAlive is released in finally, and on success
        /// nothing further is printed there.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                strError = "";
                if (!GoIntoAtMode())
                {
                    strError += "\r\n进入配置状态失败\r\n";
                    return;
                }
                SerialPortWrite("AT+CFUN=1,1", true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n设备重启 成功\r\n", Color.Lime);
                }
            }
            finally
            {
                isThreadAlive = false;
                if (strError == "")
                {

                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        /// <summary>
        /// Unlike Restart_Click, this does not check that the port is open; FactoryFunction checks
        /// it on the worker thread.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                // 线程执行期间禁止其他操作
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(FactoryFunction));
                myThread.Start();
            }
            catch (Exception ex) { Printf(ex.ToString() + "\r\n"); }

        }
        /// <summary>
        /// Sends the factory-reset command directly first. If no OK arrives within 1500 ms, it
        /// enters configuration mode through GointoAT and sends it once more. strError is only set
        /// on the failure paths, and the finally block prints either it or the success line.
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT&F", true);
                if (AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n恢复出厂设置 成功\r\n");
                }
                else
                {
                    // The retry runs only when entering AT mode succeeds. Otherwise the error text
                    // names both the failure to enter configuration mode and the failed reset.
                    if (GointoAT())
                    {
                        SerialPortWrite("AT&F", true);
                        if (AtCmdIsOK("OK", 1500))
                        {
                        }
                        else
                        {
                            strError = "\r\n恢复出厂设置 失败\r\n";
                        }
                    }
                    else
                    {
                        strError = "\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n" + "\r\n恢复出厂设置 失败\r\n";
                    }
                }
            }
            finally
            {
                // Released before printing, so a new job can start while the result is being
                // written to the log.
                isThreadAlive = false;
                if (strError == "")
                {
                    Printf("\r\n恢复出厂设置成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
    }
}
