/*
 * Reads a device's whole configuration over a serial AT command link and copies it into the form's
 * controls. ReadParameter switches the device into AT mode, checks its version, sends AT+ALL? and
 * waits for OK. It then runs a series of regular expressions over the reply held in strComRecv and
 * passes each captured field to the LoadTextBoxText, LoadComboBoxText, LoadComboBoxSelectedIndex
 * or LoadCheckBoxChecked helpers. deviceType and VersionNum decide which reply formats are tried,
 * and the work mode and poll enable values are held in locals and applied last. Errors collect in
 * strError and are printed in the finally block, which also clears isThreadAlive.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
	using  System;

	public partial class LAN751 : NormalFromClass
	{		

		 /// <summary>
		 /// Success is judged only by strError being empty when the finally block runs. Each failed
		 /// step appends a message and returns at once, so later steps are skipped. The finally
		 /// block still prints the message and clears isThreadAlive. An exception anywhere in the
		 /// parsing appends its text the same way, and any fields loaded before it stay in the
		 /// controls.
		 /// </summary>
		 private void ReadParameter()
        {
            try
            {
                // Starts empty so the finally block can tell success from failure; the failure
                // checks below only ever append to it.
                strError = "";
                Match m;
                Regex r;
                // Both stay -1 unless their reply lines are parsed. They are held here rather than
                // loaded at once and are handed to the WorkMode and pollEn combo boxes only after
                // every other field has been loaded.
                int workMode = -1;
                int pollEnable = -1;

                // The order matters: AT mode must be entered before the version query and the
                // AT+ALL? request. Each failure returns early, but the return still runs the
                // finally block.
                if (!GoIntoAtMode())
                {
                    strError += "\r\n 未进入AT 模式\r\n\r\n读取设备参数失败\r\n";
                    return;
                }
                if (!AskVersion())
                {
                    strError += "\r\n 读取版本号失败\r\n";
                    return;
                }
                // The device answers with all its settings in one reply, and every pattern below
                // is run on strComRecv after OK has been seen within waitTime.
                SerialPortWrite("AT+ALL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取设备参数失败\r\n";
                    return;
                }
                // The loop condition is false, so the body runs exactly once.
                do
                {
                    // This first HTTP head pass runs before spaces are removed, so the head text
                    // keeps its exact characters. It first reads only the length field so that the
                    // length can be built into the next pattern.
                    r = new Regex(@"\+HTTPHEAD:(\d+),");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int cont = Convert.ToInt32(m.Groups[1].Value.ToString());
                        if (cont > 0)
                        {
                            // The length fixes how many characters lie between the quotes, and
                            // [\s\S] lets carriage returns and line feeds inside the head be
                            // counted. For example, if the reply holds +HTTPHEAD:5,"ab cd", cont
                            // is 5 and the pattern becomes \+HTTPHEAD:(\d+),\"([\s\S]{5})\". Group
                            // 2 is then "ab cd". When cont is 0, this step is skipped and httpHead
                            // is left as it was.
                            String regex = @"\+HTTPHEAD:(\d+),\""([\s\S]{" + cont.ToString() + @"})\""";                           
                            r = new Regex(regex);
                            m = r.Match(strComRecv);
                            if (m.Groups.Count == 3)
                            {                                                       
                                LoadTextBoxText(httpHead, m.Groups[2].Value.ToString());
                            }
                        }
                    }
                    // Every space outside double quotes is removed from the reply from here on, so
                    // all later patterns are written without spaces; a quoted head, path, topic or
                    // poll string keeps its spaces.
                    strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
                    // There is one group for the DHCP flag and four octets each for IP, gateway,
                    // subnet and DNS, so 17 groups plus the whole match give the 18 checked below.
                    // The octets are joined back with dots for each text box.
                    r = new Regex(@"\+STATIC/DHCP:(\d)\r\nIP:(\d+).(\d+).(\d+).(\d+)\r\nGW:(\d+).(\d+).(\d+).(\d+)\r\nSUB:(\d+).(\d+).(\d+).(\d+)\r\nDNS:(\d+).(\d+).(\d+).(\d+)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 18)
                    {
                        LoadComboBoxSelectedIndex(ComboBoxDHCP, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                        LoadTextBoxText(lIp, m.Groups[2].Value.ToString() + "." + m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString());
                        LoadTextBoxText(gw, m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString() + "." + m.Groups[8].Value.ToString() + "." + m.Groups[9].Value.ToString());
                        LoadTextBoxText(sub, m.Groups[10].Value.ToString() + "." + m.Groups[11].Value.ToString() + "." + m.Groups[12].Value.ToString() + "." + m.Groups[13].Value.ToString());
                        LoadTextBoxText(dns, m.Groups[14].Value.ToString() + "." + m.Groups[15].Value.ToString() + "." + m.Groups[16].Value.ToString() + "." + m.Groups[17].Value.ToString());
                    }
                    // Group 1 wraps the full address of six hex pairs joined by hyphens, and the
                    // nested groups bring the count to 5. Only group 1 is loaded, as written by
                    // the device, for example 00-11-22-33-44-55.
                    r = new Regex(@"\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        LoadTextBoxText(mac, m.Groups[1].Value.ToString());
                    }
                    // Type 754 reports three serial ports, each on a numbered line, while other
                    // types report one port on a single line.
                    if (deviceType == 754)
                    {
                        // Each port line gives baud rate, data length, parity and stop bit, so 3 ×
                        // 4 groups plus the whole match make 13. The baud rate is loaded as combo
                        // text. The three one-digit fields are used directly as selected indexes.
                        r = new Regex(@"\+UARTCFG:\r\n1:(\d+),(\d),(\d),(\d)\r\n2:(\d+),(\d),(\d),(\d)\r\n3:(\d+),(\d),(\d),(\d)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 13)
                        {
                            LoadComboBoxText(baudRate, m.Groups[1].Value.ToString());
                            LoadComboBoxSelectedIndex(dataLen, Convert.ToInt32(m.Groups[2].Value.ToString()));
                            LoadComboBoxSelectedIndex(parity, Convert.ToInt32(m.Groups[3].Value.ToString()));
                            LoadComboBoxSelectedIndex(stopBit, Convert.ToInt32(m.Groups[4].Value.ToString()));

                            LoadComboBoxText(baudRate2, m.Groups[5].Value.ToString());
                            LoadComboBoxSelectedIndex(dataLen2, Convert.ToInt32(m.Groups[6].Value.ToString()));
                            LoadComboBoxSelectedIndex(parity2, Convert.ToInt32(m.Groups[7].Value.ToString()));
                            LoadComboBoxSelectedIndex(stopBit2, Convert.ToInt32(m.Groups[8].Value.ToString()));

                            LoadComboBoxText(baudRate3, m.Groups[9].Value.ToString());
                            LoadComboBoxSelectedIndex(dataLen3, Convert.ToInt32(m.Groups[10].Value.ToString()));
                            LoadComboBoxSelectedIndex(parity3, Convert.ToInt32(m.Groups[11].Value.ToString()));
                            LoadComboBoxSelectedIndex(stopBit3, Convert.ToInt32(m.Groups[12].Value.ToString()));
                        }
                        r = new Regex(@"\+UARTTIME:\r\n1:(\d+)\r\n2:(\d+)\r\n3:(\d+)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 4)
                        {
                            int uart1 = Convert.ToInt32(m.Groups[1].Value.ToString());
                            int uart2 = Convert.ToInt32(m.Groups[2].Value.ToString());
                            int uart3 = Convert.ToInt32(m.Groups[3].Value.ToString());
                            if (uart1 == 0)
                            {
                                LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                                LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);
                            }//不使用
                            else
                            {
                                LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                                LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);//使用
                            }
                            if (uart2 == 0)
                            {
                                LoadComboBoxText(uartPacketTime2, m.Groups[2].Value.ToString());
                                LoadComboBoxSelectedIndex(comboBoxUartPacket2, 0);
                            }
                            else
                            {
                                LoadComboBoxText(uartPacketTime2, m.Groups[2].Value.ToString());
                                LoadComboBoxSelectedIndex(comboBoxUartPacket2, 1);
                            }
                            if (uart3 == 0)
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
                        // Single-port form of the same serial settings, for every device type
                        // other than 754. The fields map to the first port's controls exactly as
                        // in the three-port case.
                        r = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 5)
                        {
                            LoadComboBoxText(baudRate, m.Groups[1].Value.ToString());
                            LoadComboBoxSelectedIndex(dataLen, Convert.ToInt32(m.Groups[2].Value.ToString()));
                            LoadComboBoxSelectedIndex(parity, Convert.ToInt32(m.Groups[3].Value.ToString()));
                            LoadComboBoxSelectedIndex(stopBit, Convert.ToInt32(m.Groups[4].Value.ToString()));
                        }
                        // Same packet time rule as above for the one port: 0 selects index 0 and
                        // anything else selects index 1.
                        r = new Regex(@"\+UARTTIME:(\d+)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 2)
                        {
                            int uart1 = Convert.ToInt32(m.Groups[1].Value.ToString());
                            if (uart1 == 0)
                            {
                                LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                                LoadComboBoxSelectedIndex(comboBoxUartPacket, 0);
                            }//不使用
                            else
                            {
                                LoadComboBoxText(uartPacketTime, m.Groups[1].Value.ToString());
                                LoadComboBoxSelectedIndex(comboBoxUartPacket, 1);//使用
                            }
                        }
                    }

                    // The last field takes everything up to the line end, so registration data may
                    // contain commas. The three leading digits become selected indexes.
                    r = new Regex(@"\+REGIS:(\d),(\d),(\d),(.*)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(regisEn, Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                        LoadComboBoxSelectedIndex(sendMode, Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                        LoadComboBoxSelectedIndex(rDataType, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                        LoadComboBoxText(regisData, m.Groups[4].Value.ToString());
                    }
                    // The registration location line is only parsed when VersionNum is at least
                    // 225. VersionNum is read here but not set in this method.
                    if (VersionNum >= 225)
                    {
                        r = new Regex(@"\+REGISLOCATION:(\d)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 2)
                        {
                            LoadComboBoxSelectedIndex(regisLocation, Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                        }
                    }
                    // The heartbeat data field excludes commas, so the comma before the final
                    // number splits it from the heartbeat time. The reply gives data before time,
                    // which is why group 4 goes to heartTime and group 3 to heartData.
                    r = new Regex(@"\+KEEPALIVE:(\d),(\d),([^,]*),(\d+)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(heartEn, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(hDataType, Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                        LoadComboBoxText(heartTime, m.Groups[4].Value.ToString());
                        LoadComboBoxText(heartData, m.Groups[3].Value.ToString());
                    }
                    // This longer TCP form ends with a quoted target name. Group 1, the local
                    // port, fills all six local-port boxes, one for each work mode tab. Group 2,
                    // the remote port, fills four remote-port boxes.
                    r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Success)
                    {
                        LoadTextBoxText(lClientPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lServerPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lHttpPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lCloudPort, m.Groups[1].Value.ToString());
                        LoadTextBoxText(lDoublePort1, m.Groups[1].Value.ToString());
                        LoadTextBoxText(MqttLocalPort, m.Groups[1].Value.ToString());

                        LoadTextBoxText(rClientPort, m.Groups[2].Value.ToString());
                        LoadTextBoxText(rDoublePort1, m.Groups[2].Value.ToString());
                        LoadTextBoxText(rHttpPort, m.Groups[2].Value.ToString());
                        LoadTextBoxText(MqttPort, m.Groups[2].Value.ToString());
                        // The work mode digit is stored and applied to the WorkMode combo only at
                        // the end of the block.
                        workMode = Convert.ToInt32(m.Groups[3].Value.ToString());

                        // In this form the dotted address is shown as the resolved address, while
                        // the quoted target in group 8 goes to the target boxes.
                        LoadTextBoxText(rClientAnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(rDoubleAnalyseIp1, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(rHttpTargetAnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                        LoadTextBoxText(AnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());


                        LoadTextBoxText(rClientTargetIp, m.Groups[8].Value.ToString());
                        LoadTextBoxText(rHttpTarget, m.Groups[8].Value.ToString());
                        LoadTextBoxText(MqttIP, m.Groups[8].Value.ToString());
                        LoadTextBoxText(rDoubleTargetIP1, m.Groups[8].Value.ToString());
                    }
                    else
                    {
                        // Tried only when the quoted form fails. Here the plain address is the
                        // target itself, so it fills the target boxes and AnalyseIp, and the other
                        // resolved-address boxes are cleared below.
                        r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 8)
                        {
                            LoadTextBoxText(lClientPort, m.Groups[1].Value.ToString());
                            LoadTextBoxText(lServerPort, m.Groups[1].Value.ToString());
                            LoadTextBoxText(lHttpPort, m.Groups[1].Value.ToString());
                            LoadTextBoxText(lCloudPort, m.Groups[1].Value.ToString());
                            LoadTextBoxText(lDoublePort1, m.Groups[1].Value.ToString());
                            LoadTextBoxText(MqttLocalPort, m.Groups[1].Value.ToString());
                            LoadTextBoxText(rClientPort, m.Groups[2].Value.ToString());
                            LoadTextBoxText(rDoublePort1, m.Groups[2].Value.ToString());
                            LoadTextBoxText(rHttpPort, m.Groups[2].Value.ToString());
                            LoadTextBoxText(MqttPort, m.Groups[2].Value.ToString());
                            workMode = Convert.ToInt32(m.Groups[3].Value.ToString());
                            LoadTextBoxText(rClientTargetIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                            LoadTextBoxText(rDoubleTargetIP1, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                            LoadTextBoxText(rHttpTarget, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                            LoadTextBoxText(MqttIP, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());
                            LoadTextBoxText(AnalyseIp, m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString() + "." + m.Groups[7].Value.ToString());

                            LoadTextBoxText(rClientAnalyseIp, "");
                            LoadTextBoxText(rDoubleAnalyseIp1, "");
                            LoadTextBoxText(rHttpTargetAnalyseIp, "");
                        }
                    }
                    // Two cloud credential formats are tried in turn: one with a leading digit,
                    // which is not loaded, and one without. Both fill cloudId and cloudPassword
                    // from the two quoted strings.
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
                    // Second server address, with the same two forms as the main TCP line. With a
                    // quoted target, the dotted address goes to rDoubleAnalyseIp2 and the quoted
                    // text goes to rDoubleTarget2.
                    r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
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
                        // Without the quoted target, the dotted address becomes rDoubleTarget2 and
                        // the resolved-address box is cleared.
                        r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+)\r\n");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 7)
                        {
                            LoadTextBoxText(lDoublePort2, m.Groups[1].Value.ToString());
                            LoadTextBoxText(rDoublePort2, m.Groups[2].Value.ToString());
                            LoadTextBoxText(rDoubleTarget2, m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString() + "." + m.Groups[5].Value.ToString() + "." + m.Groups[6].Value.ToString());
                            LoadTextBoxText(rDoubleAnalyseIp2, "");
                        }
                    }
                    // The four time values below are copied as digits into their text boxes, with
                    // no conversion or range check.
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
                    // The three log flags are single digits, each used as a selected index.
                    r = new Regex(@"\+LOG:(\d),(\d),(\d)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(netState, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(startState, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(restartLogState, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                    }
                    // The pin reuse setting is read only for device type 755.
                    if (deviceType == 755)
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
                    // The whole firmware string is shown in the version combo before the build
                    // number is taken from it.
                    r = new Regex(@"\+CGMR:(.*)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        String s = m.Groups[1].Value.ToString();
                        LoadComboBoxText(version, s);
                        // The greedy first group makes the last "_D20" in the string the split
                        // point, and only the digits after it are kept. For example, text ending
                        // in _D20 followed by 1234 sets eVersion to 1234.
                        r = new Regex(@"V(.*)_D20(\d+)");
                        m = r.Match(s);
                        if (m.Groups.Count == 3)
                        {
                            eVersion = Convert.ToInt32(m.Groups[2].Value.ToString());
                        }
                    }
                    // The poll enable digit is stored for the end of the block, while the poll
                    // time is loaded at once.
                    r = new Regex(@"\+POLL:(\d),(\d+)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        pollEnable = Convert.ToInt32(m.Groups[1].Value.ToString());
                        LoadComboBoxText(pollTime, m.Groups[2].Value.ToString());
                    }
                    // The ten poll string lines share one format. The first digit sets the enable
                    // checkbox and the second sets the CRC checkbox, each through
                    // MyConvert.StringToBool. The quoted text keeps its spaces, because the space
                    // removal spares quoted text.
                    r = new Regex(@"\+POLLSTR1:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str1En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc1, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str1, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR2:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str2En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc2, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str2, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR3:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str3En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc3, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str3, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR4:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str4En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc4, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str4, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR5:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str5En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc5, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str5, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR6:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str6En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc6, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str6, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR7:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str7En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc7, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str7, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR8:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str8En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc8, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str8, m.Groups[3].Value.ToString());
                    }
                    r = new Regex(@"\+POLLSTR9:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str9En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc9, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str9, m.Groups[3].Value.ToString());
                    }
                    // Tenth and last poll string, with the same enable, CRC and text mapping as
                    // the first nine.
                    r = new Regex(@"\+POLLSTR10:(\d),(\d),\""([^\""]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadCheckBoxChecked(str10En, MyConvert.StringToBool(m.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(crc10, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                        LoadTextBoxText(str10, m.Groups[3].Value.ToString());
                    }
                    // Link mode, method and whether the head is returned are single digits used as
                    // selected indexes.
                    r = new Regex(@"\+HTTPCFG:(\d),(\d),(\d)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(linkMode, Convert.ToInt32(m.Groups[1].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(method, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                        LoadComboBoxSelectedIndex(isReturnHead, Convert.ToInt32(m.Groups[3].Value.ToString()), 1);
                    }
                    // Second HTTP head pattern, run on the reply with spaces outside quotes removed;
                    // it accepts any characters except a carriage return between the quotes.
                    r = new Regex(@"\+HTTPHEAD:(\d*),\""([^\r]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Success)
                    {
                        String temp = m.Groups[1].Value.ToString();
                        LoadTextBoxText(httpHead, m.Groups[2].Value.ToString());
                    }
                    // The path may contain any character but a carriage return between its quotes.
                    r = new Regex(@"\+PATH:\""([^\r]*)\""\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadTextBoxText(rHttpPath, m.Groups[1].Value.ToString());
                    }
                    // This pattern and the MQTT patterns after it end at \r rather than \r\n, so
                    // they still match when a line feed follows. Group.ToString gives the same
                    // text as Value.
                    r = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\""\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        LoadTextBoxText(mqttuserid, m.Groups[1].ToString());
                        LoadTextBoxText(mqttpassword, m.Groups[2].ToString());
                    }
                    r = new Regex(@"\+CLIENTID:\""([^\""]*)\""\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadTextBoxText(ClientID1, m.Groups[1].ToString());
                    }
                    r = new Regex(@"\+MQTTKEEP:(\d+)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadTextBoxText(Mqttheart, m.Groups[1].ToString());
                    }
                    r = new Regex(@"\+RETAIN:(\d)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        // The retain and clean session digits go straight to selected indexes,
                        // without the extra argument passed to most other combo loads.
                        LoadComboBoxSelectedIndex(Keepdialog1, Convert.ToInt32(m.Groups[1].ToString()));
                    }
                    r = new Regex(@"\+CLEANSSION:(\d)\r");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadComboBoxSelectedIndex(cleardialog1, Convert.ToInt32(m.Groups[1].ToString()));
                    }
                    r = new Regex(@"\+MQTTSUB:\""([^\""]*)\""\r");
                    m = r.Match(strComRecv);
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
                    // The reconnect delay is the last setting parsed before the deferred values
                    // are applied.
                    r = new Regex(@"\+LINKDELAY:(\d+)\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        LoadTextBoxText(relinkTime, m.Groups[1].Value.ToString());
                    }
                    // The values from the POLL and TCP lines are applied last. If either line was
                    // not parsed, -1 is passed as the index.
                    LoadComboBoxSelectedIndex(pollEn, pollEnable, 2);
                    LoadComboBoxSelectedIndex(WorkMode, workMode, 9);
                }
                while (false);
            }
            catch (Exception ex)
            {
                // ex.ToString includes the exception type, message and stack trace, so the printed
                // error shows where parsing stopped.
                strError = strError + "操作异常：" + ex.ToString();
            }
            finally
            {

                // This also runs after the early returns, so every outcome prints exactly one
                // message.
                if (strError == "")
                {
                    Printf("\r\n获取当前参数成功\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    // Cleared after printing so that stale text cannot carry over into a later
                    // check of strError.
                    strError = "";
                }
                // Set on every exit path, including early returns and exceptions.
                isThreadAlive = false;
            }
        }
		
		
		
	}
}
