/*
 * Queries the device for its whole configuration with one AT command over the serial link, then
 * copies each reported setting into the form's option objects. bOP receives device-wide values,
 * cOP[0] and cOP[1] the two serial ports with their polling and register tables, and chnOP[0] to
 * chnOP[3] the four network channels. Every tag is found by scanning the reply text in strComRecv
 * again with a newly built Regex, and each step overwrites the shared regex and match fields, so
 * no step depends on an earlier match. Problems are appended to errStr instead of being thrown,
 * and the IsS2 flag skips the phone-number and MQTTSSL reads. The polling and register blocks
 * write fixed defaults when a tag is absent, so a read rewrites every entry of those tables.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO.Ports;


namespace TALVEBEX._894D {
    public partial class Frm894D : Form {

        #region DTU 读取 解析
        /// <summary>
        /// Sends, waits and parses in a single pass; it returns nothing, so callers see the result
        /// only through bOP, cOP, chnOP and errStr.
        /// </summary>
        private void ReadDtuAll() {
            // The command ends with CR LF, and several patterns below likewise treat CR LF as the
            // end of a reply line.
            SerialPortWrite("AT+ALL?\r\n");
            // A missing OK only adds a note to errStr. Parsing still runs on whatever text
            // strComRecv holds, so a partial reply can still fill the fields it contains.
            if (!AtCmdIsOK("OK", 3000)) {
                errStr += "\r\n 读取DTUALL 失败";
            }
            #region 基础配置
            // Inside the quotes `.*` is greedy but cannot cross a line break, so the id runs up to
            // the last double quote on the +DEVICEID line.
            regex = new Regex(@"\+DEVICEID: \""(.*)\""");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtDeviceId = match.Groups[1].Value.ToString();
            }
            #region 串口
            // First serial port: the baud text goes through MyConvert.ReturnBaudRateNum, while
            // data length, parity and stop bits are single digits converted straight to int.
            regex = new Regex(@"\+UARTCFG: (\d+),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5) {
                cOP[0].CboBaudrate = MyConvert.ReturnBaudRateNum(match.Groups[1].Value.ToString());
                cOP[0].CboDataLen = Convert.ToInt32(match.Groups[2].Value.ToString());
                cOP[0].CboParity = Convert.ToInt32(match.Groups[3].Value.ToString());
                cOP[0].CboStopBit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            // The second port's line has an extra leading digit. It is captured as group 1 but not
            // stored, so the baud rate is group 2 and the other fields shift by one compared with
            // UARTCFG.
            regex = new Regex(@"\+UART2CFG: (\d),(\d+),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6) {
                cOP[1].CboBaudrate = MyConvert.ReturnBaudRateNum(match.Groups[2].Value.ToString());
                cOP[1].CboDataLen = Convert.ToInt32(match.Groups[3].Value.ToString());
                cOP[1].CboParity = Convert.ToInt32(match.Groups[4].Value.ToString());
                cOP[1].CboStopBit = Convert.ToInt32(match.Groups[5].Value.ToString());
            }
            #endregion 串口
            #region 透传
            // Both fields use `\d*`, so either may be empty. The single reported pair is copied
            // into both ports, and the two port views show the same packet time and length.
            regex = new Regex(@"\+DTUPACKET: (\d*),(\d*)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 3) {
                cOP[0].TxtPacketTime = match.Groups[1].Value.ToString();
                cOP[0].TxtPacketLen = match.Groups[2].Value.ToString();

                cOP[1].TxtPacketTime = match.Groups[1].Value.ToString();
                cOP[1].TxtPacketLen = match.Groups[2].Value.ToString();
            }
            #endregion 串口透传
            #region 缓存
            // The cache mode, channel protocol, report flags and work mode below are single digits
            // stored as ints on bOP.
            regex = new Regex(@"\+CACHE: (\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.CboCacheSaveMode = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            #endregion 缓存
            #region 通道
            regex = new Regex(@"\+SENDID: (\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.CboChannelProcotol = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            #endregion 通道指令
            #region 上报
            // Two digits in reply order: connect report first, AT-ready report second.
            regex = new Regex(@"\+AUTOSTATUS: (\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 3) {
                bOP.CboConnectReport = Convert.ToInt32(match.Groups[1].Value.ToString());
                bOP.CboATReadyReport = Convert.ToInt32(match.Groups[2].Value.ToString());
            }
            #endregion 上报模式
            #region 上报模式
            regex = new Regex(@"\+WORKMODE: (\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.CboMessageMode = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            // The capture stops before the CR. Greedy `.*` first takes the CR as well, then gives
            // it back so `\r\n` can match, e.g. "+IMEI: 123\r\n" yields "123". ICCID and IMSI are
            // read the same way.
            regex = new Regex(@"\+IMEI: (.*)\r\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtIMEI = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+ICCID: (.*)\r\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtICCID = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+IMSI: (.*)\r\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtIMSI = match.Groups[1].Value.ToString();
            }
            // Only a signal line whose second value is exactly 99 matches; the first number is
            // kept as text.
            regex = new Regex(@"\+CSQ: (\d+),99\r\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtCSQ = match.Groups[1].Value.ToString();
            }
            #endregion 上报配置
            #region 虚拟短信
            // When IsS2 is set the phone number is not read and TxtPhoneNumber keeps its previous
            // value. Otherwise only the quoted field is stored and the two trailing digits are
            // ignored.
            if (!IsS2) {
                regex = new Regex(@"\+REVNUM: \""(.*)\"",(\d),(\d)");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4) {
                    bOP.TxtPhoneNumber = match.Groups[1].Value.ToString();
                }
            }
            #endregion 虚拟短信
            #region 专网
            // Three quoted strings and then one digit: access point, account and password stay
            // text, and the last value is converted to int.
            regex = new Regex(@"\+CSTT: \""(.*)\"",\""(.*)\"",\""(.*)\"",(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5) {
                bOP.TxtApnPoint = match.Groups[1].Value.ToString();
                bOP.TxtApnAccount = match.Groups[2].Value.ToString();
                bOP.TxtApnPwd = match.Groups[3].Value.ToString();
                bOP.CboApnEncryptMOde = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            #endregion 专网配置
            #region 时间
            // This timing value and the four that follow are kept as digit strings for text
            // fields, with no numeric conversion.
            regex = new Regex(@"\+RELINKTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtRelinkTime = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+DSCTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtDsctime = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+RESTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtRestTime = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+ACKTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtAckTime = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+PORTTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                bOP.TxtPortTime = match.Groups[1].Value.ToString();
            }
            #endregion 时间

            #region 4ch
            // Per-channel values are positional: the first number goes to chnOP[0] and the fourth
            // to chnOP[3]. TCPMODBUS, SECSERVER, MQTTSSL and BLOCKINFO use the same layout.
            regex = new Regex(@"\+DTUMODE: (\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5) {
                chnOP[0].CboWorkMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboWorkMode = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboWorkMode = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboWorkMode = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            regex = new Regex(@"\+TCPMODBUS: (\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5) {
                chnOP[0].CboTcpModbus = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboTcpModbus = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboTcpModbus = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboTcpModbus = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            // This line lists five digits. Only the first four, one per channel, are stored.
            regex = new Regex(@"\+TCPHEX: (\d),(\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6) {
                chnOP[0].CboServerHex = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboServerHex = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboServerHex = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboServerHex = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            regex = new Regex(@"\+TCPHEX: (\d),(\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6) {
                chnOP[0].CboServerHex = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboServerHex = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboServerHex = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboServerHex = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            regex = new Regex(@"\+SECSERVER: (\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5) {
                chnOP[0].CboDeputyEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboDeputyEn = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboDeputyEn = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboDeputyEn = Convert.ToInt32(match.Groups[4].Value.ToString());
            }
            // The SSL flags are read only when IsS2 is not set. Otherwise every chnOP CboSSL keeps
            // its previous value.
            if (!IsS2) {
                regex = new Regex(@"\+MQTTSSL: (\d),(\d),(\d),(\d)");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5) {
                    chnOP[0].CboSSL = Convert.ToInt32(match.Groups[1].Value.ToString());
                    chnOP[1].CboSSL = Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[2].CboSSL = Convert.ToInt32(match.Groups[3].Value.ToString());
                    chnOP[3].CboSSL = Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }

            regex = new Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5) {
                chnOP[0].CboTopicFilter = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboTopicFilter = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboTopicFilter = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboTopicFilter = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            // ch runs from 0 to 3, but the reply numbers channels 1 to 4, so each pattern embeds
            // ch + 1. It sits right after the tag in DSCADDR, DSC2ADDR, HTTPEN, HTTPURL and
            // HTTPHEAD, and as the last field in the other tags. For ch = 2 the DSCADDR pattern
            // begins "\+DSCADDR: 3,".
            for (int ch = 0; ch < 4; ch++) {
                string pattern = @"\+DSCADDR: " + (ch + 1).ToString() + @",\""(.*)\"",\""(.*)\"",(\d+)";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4) {
                    // The protocol text is upper-cased before comparison, so "udp" and "UDP" both
                    // give 1 and any other text, such as "TCP", gives 0. Address and port are kept
                    // as text.
                    chnOP[ch].CboIsUdp = match.Groups[1].Value.ToString().ToUpper() == "UDP" ? 1 : 0;
                    chnOP[ch].TxtTcpIp = match.Groups[2].Value.ToString();
                    chnOP[ch].TxtTcpPort = match.Groups[3].Value.ToString();
                }
                // Same layout as DSCADDR for the second server address, written to the Cbo2IsUdp,
                // Txt2TcpIp and Txt2TcpPort fields.
                pattern = @"\+DSC2ADDR: " + (ch + 1).ToString() + @",\""(.*)\"",\""(.*)\"",(\d+)";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4) {
                    chnOP[ch].Cbo2IsUdp = match.Groups[1].Value.ToString().ToUpper() == "UDP" ? 1 : 0;
                    chnOP[ch].Txt2TcpIp = match.Groups[2].Value.ToString();
                    chnOP[ch].Txt2TcpPort = match.Groups[3].Value.ToString();
                }

                // The leading digit is matched but not stored; only the two quoted values are
                // kept, as TxtDtuId and TxtDtuPwd.
                pattern = @"\+DTUCLOUD: (\d),\""(.*)\"",\""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4) {
                    chnOP[ch].TxtDtuId = match.Groups[2].Value.ToString();
                    chnOP[ch].TxtDtuPwd = match.Groups[3].Value.ToString();
                }

                // Three single-digit flags follow the channel number and are stored in order:
                // CboIsGet, CboIsReturnHead, CboIsKeepLink.
                pattern = @"\+HTTPEN: " + (ch + 1).ToString() + @",(\d),(\d),(\d)";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4) {
                    chnOP[ch].CboIsGet = Convert.ToInt32(match.Groups[1].Value.ToString());
                    chnOP[ch].CboIsReturnHead = Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[ch].CboIsKeepLink = Convert.ToInt32(match.Groups[3].Value.ToString());
                }
                // The reply gives a length before the text. The URL is accepted only when that
                // length is positive and equals the captured length. For example, "+HTTPURL:
                // 1,5,abcde\r\n" sets chnOP[0].TxtHttpUrl to "abcde", while a stated length of 0
                // or 6 leaves the field as it was.
                pattern = @"\+HTTPURL: " + (ch + 1).ToString() + @",(\d+),(.*)\r\n";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3) {
                    int getStrLen = Convert.ToInt32(match.Groups[1].Value.ToString());
                    if (getStrLen > 0 && getStrLen == match.Groups[2].Value.ToString().Length) {
                        chnOP[ch].TxtHttpUrl = match.Groups[2].Value.ToString();
                    }
                }
                // The header uses the same length check, but unlike the URL a failed check clears
                // TxtHttpHead. For example, "+HTTPHEAD: 2,0,\r\n" empties chnOP[1]'s header.
                pattern = @"\+HTTPHEAD: " + (ch + 1).ToString() + @",(\d+),(.*)\r\n";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3) {
                    int getStrLen = Convert.ToInt32(match.Groups[1].Value.ToString());
                    if (getStrLen > 0 && getStrLen == match.Groups[2].Value.ToString().Length) {
                        chnOP[ch].TxtHttpHead = match.Groups[2].Value.ToString();
                    } else {
                        chnOP[ch].TxtHttpHead = "";
                    }
                }

                // Here the channel number is the trailing field, so for ch = 0 the matched text
                // ends in ",1". Address and port are both kept as text.
                pattern = @"\+IPPORT: \""(.*)\"",(\d+)," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3) {
                    chnOP[ch].TxtMqttIp = match.Groups[1].Value.ToString();
                    chnOP[ch].TxtMqttPort = match.Groups[2].Value.ToString();
                }
                // Client id, then user name and password, follow the same trailing-channel layout.
                pattern = @"\+CLIENTID: \""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2) {
                    chnOP[ch].TxtMqttClient = match.Groups[1].Value.ToString();
                }
                pattern = @"\+USERPWD: \""(.*)\"",\""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3) {
                    chnOP[ch].TxtMqttUName = match.Groups[1].Value.ToString();
                    chnOP[ch].TxtMqttUPwd = match.Groups[2].Value.ToString();
                }

                // Second-server MQTT settings use the same layouts as IPPORT, CLIENTID and
                // USERPWD, with a 2 inside each tag name, and are stored in the Deputy fields.
                pattern = @"\+IP2PORT: \""(.*)\"",(\d+)," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3) {
                    chnOP[ch].TxtDeputyMqttIp = match.Groups[1].Value.ToString();
                    chnOP[ch].TxtDeputyMqttPort = match.Groups[2].Value.ToString();
                }
                pattern = @"\+CLIENT2ID: \""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2) {
                    chnOP[ch].TxtDeputyMqttClientId = match.Groups[1].Value.ToString();
                }
                pattern = @"\+USER2PWD: \""(.*)\"",\""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3) {
                    chnOP[ch].TxtDeputyMqttUName = match.Groups[1].Value.ToString();
                    chnOP[ch].TxtDeputyMqttUPwd = match.Groups[2].Value.ToString();
                }

                // Three quoted values follow a leading digit, which is matched but not stored.
                pattern = @"\+ALYMQTT: (\d),\""(.*)\"",\""(.*)\"",\""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5) {
                    chnOP[ch].TxtAlyProductKey = match.Groups[2].Value.ToString();
                    chnOP[ch].TxtAlyDeviceSecret = match.Groups[3].Value.ToString();
                    chnOP[ch].TxtAlyDeviceName = match.Groups[4].Value.ToString();

                    // The same three captures also fill the OneNet fields, so after a read both
                    // sets show identical text.
                    chnOP[ch].TxtOneNetProductKey = match.Groups[2].Value.ToString();
                    chnOP[ch].TxtOneNetClientId = match.Groups[3].Value.ToString();
                    chnOP[ch].TxtOneNetUName = match.Groups[4].Value.ToString();
                }
                // This second ALYMQTT form has a quote right after ": " instead of a digit. It
                // cannot match the three-value line above, and the above pattern cannot match it.
                pattern = @"\+ALYMQTT: \""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2) {
                    chnOP[ch].TxtAlyRegionId = match.Groups[1].Value.ToString();
                }

                // Two publish slots per channel. The line ends with slot and then channel, e.g. a
                // tail of ",2,1" is slot index 1 of chnOP[0].
                for (int sub = 0; sub < 2; sub++) {
                    pattern = @"\+MQTTPUB: (\d),\""(.*)\"",(\d),(\d)," + (sub + 1).ToString() + "," + (ch + 1).ToString();
                    regex = new Regex(pattern);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5) {
                        // A first field of "0" maps to 3; any other value stores the third field
                        // instead. For example, "+MQTTPUB: 1,\"t\",2,0,1,1" gives CboPub[0] = 2,
                        // while the same line starting with 0 gives 3.
                        chnOP[ch].CboPub[sub] = match.Groups[1].Value.ToString() == "0" ? 3 : Convert.ToInt32(match.Groups[3].Value.ToString());
                        chnOP[ch].TxtPTopic[sub] = match.Groups[2].Value.ToString();
                        // CboPubRetain holds one value per channel, so when both slots are present
                        // the second slot's retain digit is the one kept.
                        chnOP[ch].CboPubRetain = Convert.ToInt32(match.Groups[4].Value.ToString());
                    }
                    // In this tag the order is reversed: channel number first, then slot number.
                    pattern = @"\+MQTTPUBID: " + (ch + 1).ToString() + "," + (sub + 1).ToString() + @",(\d),\""(.*)\""";
                    regex = new Regex(pattern);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3) {
                        chnOP[ch].CboPubDivision[sub] = Convert.ToInt32(match.Groups[1].Value.ToString());
                        chnOP[ch].TxtPubDivisionStr[sub] = match.Groups[2].Value.ToString();
                    }
                }
                // Five subscribe slots per channel, numbered like MQTTPUB with slot and then
                // channel at the end. A first field of "0" again maps to 3; otherwise the third
                // field is stored.
                for (int sub = 0; sub < 5; sub++) {
                    pattern = @"\+MQTTSUB: (\d),\""(.*)\"",(\d)," + (sub + 1).ToString() + "," + (ch + 1).ToString();
                    regex = new Regex(pattern);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4) {
                        chnOP[ch].CboSub[sub] = match.Groups[1].Value.ToString() == "0" ? 3 : Convert.ToInt32(match.Groups[3].Value.ToString());
                        chnOP[ch].TxtSTopic[sub] = match.Groups[2].Value.ToString();
                    }
                }
                // Will settings: quoted topic and message, then two digits, all for the channel
                // named in the last field.
                pattern = @"\+WILL: \""(.*)\"",\""(.*)\"",(\d),(\d)," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5) {
                    chnOP[ch].TxtWillTopic = match.Groups[1].Value.ToString();
                    chnOP[ch].TxtWillMessage = match.Groups[2].Value.ToString();
                    chnOP[ch].CboWillQos = Convert.ToInt32(match.Groups[3].Value.ToString());
                    chnOP[ch].CboWillRetain = Convert.ToInt32(match.Groups[4].Value.ToString());
                }
                pattern = @"\+CLEANSESSION: (\d)," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2) {
                    chnOP[ch].CboCleanssion = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
                // The keep-alive number stays text; the KEEPALIVE line below carries the interval,
                // a hex flag digit and the quoted payload, in that order.
                pattern = @"\+MQTTKEEP: (\d+)," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2) {
                    chnOP[ch].TxtMqttHeart = match.Groups[1].Value.ToString();
                }
                pattern = @"\+KEEPALIVE: (\d+),(\d),\""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4) {
                    chnOP[ch].TxtHeartTime = match.Groups[1].Value.ToString();
                    chnOP[ch].CboHeartIsHex = Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[ch].TxtHeartData = match.Groups[3].Value.ToString();
                }
                // Three mode digits and then the quoted data, stored in order into the four Regist
                // fields of the channel.
                pattern = @"\+DTUID: (\d),(\d),(\d),\""(.*)\""," + (ch + 1).ToString();
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5) {
                    chnOP[ch].CboRegistSendMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                    chnOP[ch].CboRegistInfo = Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[ch].CboRegistIsHex = Convert.ToInt32(match.Groups[3].Value.ToString());
                    chnOP[ch].TxtRegistData = match.Groups[4].Value.ToString();
                }
            }
            #endregion 4CH
            #region WEBSOCKET
            // This block tests match.Success and catches conversion errors. A missing line and a
            // malformed line therefore leave different messages in errStr.
            regex = new Regex(@"\+WEBSOCKET: (\d),(\d),(\d),(\d)");
            match = regex.Match(strComRecv);
            if (match.Success) {
                try {
                    chnOP[0].CboWebFormat = Convert.ToInt32(match.Groups[1].ToString());
                    chnOP[1].CboWebFormat = Convert.ToInt32(match.Groups[2].ToString());
                    chnOP[2].CboWebFormat = Convert.ToInt32(match.Groups[3].ToString());
                    chnOP[3].CboWebFormat = Convert.ToInt32(match.Groups[4].ToString());
                } catch (Exception) {
                    errStr += "\r\n 解析 WEBSOCKET 参数 错误\r\n";
                }
            } else {
                errStr += "\r\n 读取 WEBSOCKET 参数 错误\r\n";
            }
            #endregion
            #region 采集配置
            // The third digit is matched but not stored. The mode is converted to int and the poll
            // time stays text; POLL2 fills the second port the same way.
            regex = new Regex(@"\+POLL: (\d),(\d+),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4) {
                cOP[0].CboCollectMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                cOP[0].TxtPollTime = match.Groups[2].Value.ToString();
            }

            regex = new Regex(@"\+POLL2: (\d),(\d+),(\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4) {
                cOP[1].CboCollectMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                cOP[1].TxtPollTime = match.Groups[2].Value.ToString();
            }
            // Twenty polling strings per port, numbered 1 to 20 in the tag. The ": " after the
            // number stops "+POLLSTR1:" from matching "+POLLSTR10:".
            for (int i = 0; i < 20; i++) {
                // Reply order is enable digit, CRC digit, quoted text. Enable and CRC become true
                // only for "1", so any other digit reads as false.
                regex = new Regex(@"\+POLLSTR" + (i + 1).ToString() + @": (\d),(\d),\""(.*)\""");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[0].en[i] = match.Groups[1].Value.ToString() == "1" ? true : false;
                    cOP[0].str[i] = match.Groups[3].Value.ToString();
                    cOP[0].crc[i] = match.Groups[2].Value.ToString() == "1" ? true : false;
                } else {
                    cOP[0].en[i] = false;
                    cOP[0].str[i] = "";
                    cOP[0].crc[i] = false;
                }

                regex = new Regex(@"\+POLL2STR" + (i + 1).ToString() + @": (\d),(\d),\""(.*)\""");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[1].en[i] = match.Groups[1].Value.ToString() == "1" ? true : false;
                    cOP[1].str[i] = match.Groups[3].Value.ToString();
                    cOP[1].crc[i] = match.Groups[2].Value.ToString() == "1" ? true : false;
                } else {
                    cOP[1].en[i] = false;
                    cOP[1].str[i] = "";
                    cOP[1].crc[i] = false;
                }
            }
            #endregion 采集配置
            #region JSON
            // Publish time, ask interval and format follow, for port 1 (JSON...) and port 2
            // (JSON2...). Times and intervals stay text; formats become ints.
            regex = new Regex(@"\+JSONPUBTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                cOP[0].TxtPubTime = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+JSON2PUBTIME: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                cOP[1].TxtPubTime = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+JSONASKINTERVAL: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                cOP[0].TxtAskInterval = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+JSON2ASKINTERVAL: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                cOP[1].TxtAskInterval = match.Groups[1].Value.ToString();
            }
            regex = new Regex(@"\+JSONFORMAT: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                cOP[0].CboJsonPacketMode = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            regex = new Regex(@"\+JSON2FORMAT: (\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2) {
                cOP[1].CboJsonPacketMode = Convert.ToInt32(match.Groups[1].Value.ToString());
            }
            #endregion JSON
            #region 寄存器
            // 128 register rows per port, tagged 1 to 128. The comma after the row number stops
            // "+REGCFG: 1," from matching rows 10 or 100.
            for (int k = 0; k < 4 * 32; k++) {
                // The verbatim piece ends in a backslash, followed by real CR and LF characters,
                // so the regex escapes a literal CR LF and the last number must run right up to
                // the line end. `[^\"]*` keeps the unit text inside its quotes. Groups 4 and 6 are
                // matched but not stored.
                string pattern = @"\+REGCFG: " + (k + 1).ToString() + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),(-?\d+),\""([^\""]*)\"",(\d),(\d+)\" + "\r" + @"\" + "\n";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[0].dpA[k].TxtSAddr = match.Groups[1].Value.ToString();
                    // The reported function number is stored one lower, e.g. 3 becomes 2, the same
                    // value the default branch writes.
                    cOP[0].dpA[k].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                    cOP[0].dpA[k].TxtRAddr = match.Groups[3].Value.ToString();
                    cOP[0].dpA[k].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                    cOP[0].dpA[k].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                    // The multiplier may be negative and is offset by 9, e.g. -2 becomes 7 and 0
                    // becomes 9, which equals the default.
                    cOP[0].dpA[k].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                    cOP[0].dpA[k].TxtUinit = match.Groups[9].Value.ToString();
                    cOP[0].dpA[k].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                    cOP[0].dpA[k].TxtNextDelay = match.Groups[11].Value.ToString();
                } else {
                    cOP[0].dpA[k].TxtSAddr = "1";
                    cOP[0].dpA[k].CboFNum = 2;
                    cOP[0].dpA[k].TxtRAddr = (101 + k).ToString();
                    cOP[0].dpA[k].CboDFormat = 0;
                    cOP[0].dpA[k].CboDOrder = 0;
                    cOP[0].dpA[k].CboMult = 9;
                    cOP[0].dpA[k].TxtUinit = "";
                    cOP[0].dpA[k].CboIsQuoto = 0;
                    cOP[0].dpA[k].TxtNextDelay = "1000";
                }
                // A row without a custom value has uIputStr cleared to an empty string.
                pattern = @"\+JSONCUSTOMVALUE: " + (k + 1).ToString() + @",\""([^\""]*)\""";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[0].dpA[k].uIputStr = match.Groups[1].Value.ToString();
                } else {
                    cOP[0].dpA[k].uIputStr = "";
                }
                // Same CR LF ending as REGCFG. Only the first three fields are stored; the fourth
                // digit is matched and ignored.
                pattern = @"\+JSONCFG: " + (k + 1).ToString() + @",(\d),\""([^\""]*)\"",(\d),(\d)\" + "\r" + @"\" + "\n";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[0].dpA[k].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                    cOP[0].dpA[k].TxtKeyStr = match.Groups[2].Value.ToString();
                    cOP[0].dpA[k].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                } else {
                    cOP[0].dpA[k].CboEn = 0;
                    // Default key names follow the row number, e.g. k = 4 gives "KeyStr5".
                    cOP[0].dpA[k].TxtKeyStr = "KeyStr" + (k + 1).ToString();
                    cOP[0].dpA[k].CboDFrom = 0;
                }

                // Second port's table: same layout, offsets and defaults as the REGCFG,
                // JSONCUSTOMVALUE and JSONCFG steps above, with a 2 inside each tag name, written
                // to cOP[1].
                pattern = @"\+REG2CFG: " + (k + 1).ToString() + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),(-?\d+),\""([^\""]*)\"",(\d),(\d+)\" + "\r" + @"\" + "\n";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[1].dpA[k].TxtSAddr = match.Groups[1].Value.ToString();
                    cOP[1].dpA[k].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                    cOP[1].dpA[k].TxtRAddr = match.Groups[3].Value.ToString();
                    cOP[1].dpA[k].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                    cOP[1].dpA[k].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                    cOP[1].dpA[k].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                    cOP[1].dpA[k].TxtUinit = match.Groups[9].Value.ToString();
                    cOP[1].dpA[k].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                    cOP[1].dpA[k].TxtNextDelay = match.Groups[11].Value.ToString();
                } else {
                    cOP[1].dpA[k].TxtSAddr = "1";
                    cOP[1].dpA[k].CboFNum = 2;
                    cOP[1].dpA[k].TxtRAddr = (101 + k).ToString();
                    cOP[1].dpA[k].CboDFormat = 0;
                    cOP[1].dpA[k].CboDOrder = 0;
                    cOP[1].dpA[k].CboMult = 9;
                    cOP[1].dpA[k].TxtUinit = "";
                    cOP[1].dpA[k].CboIsQuoto = 0;
                    cOP[1].dpA[k].TxtNextDelay = "1000";
                }
                pattern = @"\+JSON2CUSTOMVALUE: " + (k + 1).ToString() + @",\""([^\""]*)\""";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[1].dpA[k].uIputStr = match.Groups[1].Value.ToString();
                } else {
                    cOP[1].dpA[k].uIputStr = "";
                }
                pattern = @"\+JSON2CFG: " + (k + 1).ToString() + @",(\d),\""([^\""]*)\"",(\d),(\d)\" + "\r" + @"\" + "\n";
                regex = new Regex(pattern);
                match = regex.Match(strComRecv);
                if (match.Success) {
                    cOP[1].dpA[k].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                    cOP[1].dpA[k].TxtKeyStr = match.Groups[2].Value.ToString();
                    cOP[1].dpA[k].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                } else {
                    cOP[1].dpA[k].CboEn = 0;
                    cOP[1].dpA[k].TxtKeyStr = "KeyStr" + (k + 1).ToString();
                    cOP[1].dpA[k].CboDFrom = 0;
                }
            }
            #endregion 寄存器



            #endregion 基础配置
        }
        #endregion 解析
    }
}
