/*
 * Parses a text reply from a WiFi module's serial port and fills the configuration form with the
 * values it contains. GetParmeter first strips spaces outside double quotes from the shared
 * strComRecv buffer, then looks for one "+KEY:" line after another, using ScanfClass.sscanf for
 * comma lists and Regex for the rest. Each result either goes straight to a Load* helper or is
 * copied into a fresh string array and queued with BeginInvoke to a private loader that sets
 * control values. A section that is not found usually gets "-1" placeholders plus a note in
 * strError, and all collected notes are printed once at the end. The handlers at the bottom only
 * queue enable/disable updates for the polling, registration, heartbeat and network-mode controls.
 */
using System;
using System.Text.RegularExpressions;
using SScanfSpace;

namespace TALVEBEX.WIFI260_S2 {
    public partial class WiFi260_S2 : NormalFromClass {
        #region[串口接收]
        /// <summary>
        /// 从字符串中提取参数
        /// </summary>
        private void GetParmeter() {
            #region[S2]
            // Scratch buffer shared by every sscanf call in this method; it is cleared before each
            // section so values from an earlier key cannot leak into a later one.
            string[] Parmeter = new string[10];
            // Per-call settings handed to sscanf. Most sections reassign only element 0, so
            // elements 1 and 2 keep whatever an earlier section set, starting with the +SSID
            // values.
            int[] StringLength = new int[5];
            int i;
            // Starts empty on each call; every section that fails to match appends a message, and
            // the finally block prints the total once.
            strError = "";


            // Spaces outside double quotes are removed before parsing; a quoted SSID, password,
            // path, topic or payload keeps its spaces.
            strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv); //去除数据中的空格


            // One try covers all sections, so an exception such as a malformed number stops every
            // section after it, while the finally block still prints the messages gathered so far.
            try{
                /********************************数据转换*/

                #region [+SSID:0,ssid,password]
                #region[Parmeter1]

                string[] SSIDInformation = new string[10];

                // Clears all ten slots before the first parse, so slots this sscanf does not fill
                // stay null.
                Array.Clear(Parmeter, 0, 10);
                StringLength[0] = 1;
                StringLength[1] = 2;
                StringLength[2] = 10;
                // sscanf returns how many fields it filled; only a full count of 3 is accepted,
                // and a partial match is treated like no match.
                if (ScanfClass.sscanf(strComRecv, "+SSID:", 3, ref Parmeter, StringLength) == 3) {
                    // CopyTo gives the UI callback its own array, which matters because Parmeter
                    // is cleared and refilled by later sections before the queued callback may
                    // run.
                    Parmeter.CopyTo(SSIDInformation, 0);
                } else {
                    // Unlike most sections, a missing +SSID line adds nothing to strError; the
                    // "-1" values are still sent, and the loader turns a "-1" mode into no
                    // selection.
                    SSIDInformation[0] = "-1";
                    SSIDInformation[1] = "-1";
                    SSIDInformation[2] = "-1";
                }
                // Control.BeginInvoke queues LoadSSIDParmeterControls on the thread that owns
                // wifimode and returns at once without waiting.
                wifimode.BeginInvoke(new delegateStringArry(LoadSSIDParmeterControls), new object[] { SSIDInformation });
                #endregion
                #endregion


                #region [+AUTOSTATUS:0,3]
                // Both groups are digit runs of any length; a value too large for Int32 makes
                // Convert.ToInt32 throw, which ends the whole parse through the outer catch.
                regex = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    // The first number is a bit set spread over three combo boxes: bit 0 drives
                    // comboBox1, bit 1 comboBox2 and bit 2 comboBox3.
                    int NetType = Convert.ToInt32(match.Groups[1].Value.ToString());

                    // The second number is used directly as the selected index of ATReadyReport.
                    LoadComboBoxSelectedIndex(ATReadyReport, Convert.ToInt32(match.Groups[2].Value.ToString()));

                    // Worked example: NetType 5 is binary 101, giving comboBox1 = 1, comboBox2 =
                    // 0, comboBox3 = 1. Any value above 7 matches no branch and leaves all three
                    // boxes as they were.
                    if (NetType == 0) {
                        LoadComboBoxSelectedIndex(comboBox1, 0);
                        LoadComboBoxSelectedIndex(comboBox2, 0);
                        LoadComboBoxSelectedIndex(comboBox3, 0);
                    } else if (NetType == 1) {
                        LoadComboBoxSelectedIndex(comboBox1, 1);
                        LoadComboBoxSelectedIndex(comboBox2, 0);
                        LoadComboBoxSelectedIndex(comboBox3, 0);
                    } else if (NetType == 2) {
                        LoadComboBoxSelectedIndex(comboBox1, 0);
                        LoadComboBoxSelectedIndex(comboBox2, 1);
                        LoadComboBoxSelectedIndex(comboBox3, 0);
                    } else if (NetType == 3) {
                        LoadComboBoxSelectedIndex(comboBox1, 1);
                        LoadComboBoxSelectedIndex(comboBox2, 1);
                        LoadComboBoxSelectedIndex(comboBox3, 0);
                    } else if (NetType == 4) {
                        LoadComboBoxSelectedIndex(comboBox1, 0);
                        LoadComboBoxSelectedIndex(comboBox2, 0);
                        LoadComboBoxSelectedIndex(comboBox3, 1);
                    } else if (NetType == 5) {
                        LoadComboBoxSelectedIndex(comboBox1, 1);
                        LoadComboBoxSelectedIndex(comboBox2, 0);
                        LoadComboBoxSelectedIndex(comboBox3, 1);
                    } else if (NetType == 6) {
                        LoadComboBoxSelectedIndex(comboBox1, 0);
                        LoadComboBoxSelectedIndex(comboBox2, 1);
                        LoadComboBoxSelectedIndex(comboBox3, 1);
                    } else if (NetType == 7) {
                        LoadComboBoxSelectedIndex(comboBox1, 1);
                        LoadComboBoxSelectedIndex(comboBox2, 1);
                        LoadComboBoxSelectedIndex(comboBox3, 1);
                    }
                } else {
                    // Only a missing +AUTOSTATUS line reaches this branch; an out-of-range NetType
                    // does not add an error.
                    strError += "\r\n 读取 主动上报 错误\r\n";
                }
                #endregion


                #region [+IPCONFIG:0,192.168.4.2,255.255.255.0,192.168.4.1,0.0.0.0]
                #region[Parmeter2]
                // 从字符串中 提取 [NetWorkingMode,IP,NetMask,GateWay,DNS,MAC]
                string[] LocalNetInformation = new string[10];

                // The array is cleared so slots 6 to 9 stay null; slots 0 to 4 come from +IPCONFIG
                // and slot 5 from +MACADDR.
                Array.Clear(LocalNetInformation, 0, 10);
                StringLength[0] = 10;
                Array.Clear(Parmeter, 0, 10);
                // Five comma-separated fields are required, in the order shown in the region
                // header: mode, IP, netmask, gateway, DNS.
                if (ScanfClass.sscanf(strComRecv, "+IPCONFIG:", 5, ref Parmeter, StringLength) == 5) {
                    for (i = 0; i < 5; i++) {
                        LocalNetInformation[i] = Parmeter[i];
                    }
                } else {
                    // A failed parse fills all five IP slots with "-1", so the loader shows "-1"
                    // in each text field rather than keeping old values.
                    for (i = 0; i < 5; i++) {
                        LocalNetInformation[i] = "-1";
                    }
                    strError += "\r\n【未读取到 本地网络地址 参数】\r";
                }
                #endregion
                #endregion


                #region [+MACADDR:30aea4c52140]
                #region[Parmeter3]
                // Parmeter is cleared again so the single MAC field cannot pick up an IP string
                // left over from the +IPCONFIG parse.
                StringLength[0] = 10;
                Array.Clear(Parmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+MACADDR:", 1, ref Parmeter, StringLength) == 1) {
                    // Slot 5 completes the array that the AP loader reads through index 5; the
                    // dispatch below has to stay after this step.
                    LocalNetInformation[5] = Parmeter[0];
                } else {
                    LocalNetInformation[5] = "-1";
                    strError += "\r\n【未读取到 本地MAC地址 参数】\r";
                }
                // The IP and MAC results go out in a single callback, so a change to either
                // section must keep both writes ahead of this line.
                MAC.BeginInvoke(new delegateStringArry(LoadAPLocalNetControls), new object[] { LocalNetInformation });
                #endregion
                #endregion


                #region [+NET:0,3,1338,600,10]
                #region[Parmeter5]
                // The first field must be exactly one digit and the others may be empty; the
                // pattern also needs a carriage return after the last field, so a reply without
                // the line ending does not match.
                regex = new Regex(@"\+NET:(\d),(\d*),(\d*),(\d*),(\d*)\r");
                match = regex.Match(strComRecv);
                if (match.Success) {/*正确识别到字符串参数*/
                    // With the header example "+NET:0,3,1338,600,10" this selects index 0 in
                    // TcpModbus1 and writes "3", "1338", "600" and "10" into the four time boxes.
                    LoadComboBoxSelectedIndex(TcpModbus1, Convert.ToInt32(match.Groups[1].ToString()));
                    LoadComboBoxText(DscTime, match.Groups[2].ToString());
                    LoadComboBoxText(AckTime, match.Groups[3].ToString());
                    LoadComboBoxText(PortTime, match.Groups[4].ToString());
                    LoadComboBoxText(RestarTime, match.Groups[5].ToString());
                } else {
                    strError += "\r\n【未读取到 网络保活 参数】\r";
                }
                #endregion
                #endregion


                #region [+CGMR:Rev_202206202]
                #region Parmeter6
                // Captures everything after "+CGMR:" up to the line end, so a version string is
                // taken as is; a trailing \r is required.
                regex = new Regex(@"\+CGMR:([^\r\n]*)\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxText(SoftVersion, match.Groups[1].ToString());
                } else {
                    strError += "\r\n【未读取到 固件 参数】\r";
                }
                #endregion
                #endregion
                #region [+ASKAP:\r\nrssi:-42\r\nchannel:3\r\nsecurity:WPAWPA2-PSK\r\nbssid:00:e0:18:7e:85:18\r\n]
                #region Parmeter7
                // Matches a five-line block whose lines must be separated by exactly \r\n in this
                // order (rssi, channel, security, bssid); any extra or reordered line makes the
                // whole block fail.
                regex = new Regex(@"\+ASKAP:\r\nrssi:([^\r\n]*)\r\nchannel:([^\r\n]*)\r\nsecurity:([^\r\n]*)\r\nbssid:([^\r\n]*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxText(rssi, match.Groups[1].ToString());
                    LoadComboBoxText(channel, match.Groups[2].ToString());
                    LoadComboBoxText(sercurity, match.Groups[3].ToString());
                    LoadComboBoxText(bssid, match.Groups[4].ToString());
                } else {
                    strError += "\r\n【未读取到 当前热点信息 参数】\r";
                }
                #endregion
                #endregion


                #region[Parmeter1]
                // 从字符串中 提取 [BaudRate,DataBit,Parity,StopBit]
                string[] SerialPortAndNetInformation = new string[10];

                // Element 0 is reset for this four-field parse, but elements 1 and 2 still hold
                // the values set in the +SSID section.
                StringLength[0] = 10;
                Array.Clear(Parmeter, 0, 10);
                // The four fields are, in order, baud rate, data bits, parity and stop bits, as
                // the loader reads them.
                if (ScanfClass.sscanf(strComRecv, "+UARTCFG:", 4, ref Parmeter, StringLength) == 4) {
                    for (i = 0; i < 4; i++) {
                        SerialPortAndNetInformation[i] = Parmeter[i];
                    }
                } else {
                    for (i = 0; i < 4; i++) {
                        SerialPortAndNetInformation[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口参数】\r";
                }
                // This array is always dispatched, even after a failed parse; the loader then
                // reads "-1" as an index and clears those selections.
                BaudRate1.BeginInvoke(new delegateStringArry(LoadSerialParmertControls), new object[] { SerialPortAndNetInformation });
                #endregion

                #region [HTTP]
                // Each of the three HTTPCFG values must be a single digit, and each becomes a
                // selected index in turn.
                regex = new Regex(@"\+HTTPCFG:(\d),(\d),(\d)\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxSelectedIndex(HTTPConnectionMode, Convert.ToInt32(match.Groups[1].ToString()));
                    LoadComboBoxSelectedIndex(HTTPMode, Convert.ToInt32(match.Groups[2].ToString()));
                    LoadComboBoxSelectedIndex(HTTPHeadMode, Convert.ToInt32(match.Groups[3].ToString()));
                } else {
                    strError += "\r\n【未读取到 HTTPCFG 参数】\r";
                }

                // The path must be inside double quotes and is taken without them; spaces inside
                // the quotes survive the earlier space removal.
                regex = new Regex(@"\+PATH:""([^""]*)""\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxText(HTTPPATH, match.Groups[1].ToString());
                } else {
                    strError += "\r\n【未读取到 HTTPPATH 参数】\r";
                }

                // The leading number is matched but not used; only the quoted header text goes
                // into the text box.
                regex = new Regex(@"\+HTTPHEAD:(\d+),""([^""]*)""\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadTextBoxText(HTTPHeadInformation, match.Groups[2].ToString());
                } else {
                    strError += "\r\n【未读取到 HTTPHEAD 参数】\r";
                }
                #endregion

                #region [MQTT]
                // The quoted client ID is copied without its quotes; an empty pair of quotes
                // matches and clears the text box.
                regex = new Regex(@"\+CLIENTID:""([^""]*)""\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadTextBoxText(ClientID1, match.Groups[1].ToString());
                } else {
                    strError += "\r\n【未读取到 CLIENTID 参数】\r";
                }

                // User name and password are two quoted strings separated by a comma, with no
                // space between them after the earlier space removal.
                regex = new Regex(@"\+USERPWD:""([^""]*)"",""([^""]*)""\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadTextBoxText(mqttuserid1, match.Groups[1].ToString());
                    LoadTextBoxText(mqttpassword1, match.Groups[2].ToString());
                } else {
                    strError += "\r\n【未读取到 USERPWD 参数】\r";
                }

                // The trailing ",1" is literal, so this pattern matches only the subscription line
                // that ends in slot 1.
                regex = new Regex(@"\+MQTTSUB:(\d+),""([^""]*)"",(\d+),1\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxSelectedIndex(SubEn1, Convert.ToInt32(match.Groups[1].ToString()));
                    LoadTextBoxText(Subtxt1, match.Groups[2].ToString());
                    LoadComboBoxSelectedIndex(SubQos1, Convert.ToInt32(match.Groups[3].ToString()));
                } else {
                    strError += "\r\n【未读取到 MQTTSUB1 参数】\r";
                }

                // Same layout as slot 1, but the literal ",2" picks the second subscription line,
                // whose values fill the second set of controls.
                regex = new Regex(@"\+MQTTSUB:(\d+),""([^""]*)"",(\d+),2\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxSelectedIndex(SubEn2, Convert.ToInt32(match.Groups[1].ToString()));
                    LoadTextBoxText(Subtxt2, match.Groups[2].ToString());
                    LoadComboBoxSelectedIndex(SubQos2, Convert.ToInt32(match.Groups[3].ToString()));
                } else {
                    strError += "\r\n【未读取到 MQTTSUB2 参数】\r";
                }

                // Only the publish line ending in ",1" is read; it carries enable, topic, one
                // index and one flag.
                regex = new Regex(@"\+MQTTPUB:(\d+),""([^""]*)"",(\d+),(\d+),1\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadComboBoxSelectedIndex(PubEn1, Convert.ToInt32(match.Groups[1].ToString()));
                    LoadTextBoxText(Pubtxt1, match.Groups[2].ToString());
                    LoadComboBoxSelectedIndex(CboMqttPubEn1, Convert.ToInt32(match.Groups[3].ToString()));
                    // The fourth field is a number turned into a bool by MyConvert.StringToBool
                    // before it sets Keepdialog1.
                    LoadCheckBoxChecked(Keepdialog1, MyConvert.StringToBool(match.Groups[4].ToString()));
                } else {
                    strError += "\r\n【未读取到 MQTTPUB 参数】\r";
                }

                // Will topic and will message are quoted; QoS and the flag must each be a single
                // digit.
                regex = new Regex(@"\+WILL:""([^""]*)"",""([^""]*)"",(\d),(\d)\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadTextBoxText(willtopic1, match.Groups[1].ToString());
                    LoadTextBoxText(willmessage1, match.Groups[2].ToString());
                    LoadComboBoxSelectedIndex(willqos1, Convert.ToInt32(match.Groups[3].ToString()));
                    LoadCheckBoxChecked(KeepwillEn1, MyConvert.StringToBool(match.Groups[4].ToString()));
                } else {
                    strError += "\r\n【未读取到 WILL 参数】\r";
                }

                // The keep-alive value is copied as text, so no numeric conversion can fail here.
                regex = new Regex(@"\+MQTTKEEP:(\d+)\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadTextBoxText(Mqttheart1, match.Groups[1].ToString());
                } else {
                    strError += "\r\n【未读取到 MQTTKEEP 参数】\r";
                }

                // The clean-session number becomes a check state through MyConvert.StringToBool.
                regex = new Regex(@"\+CLEANSESSION:(\d+)\r");
                match = regex.Match(strComRecv);
                if (match.Success) {
                    LoadCheckBoxChecked(cleardialog1, MyConvert.StringToBool(match.Groups[1].ToString()));
                } else {
                    strError += "\r\n【未读取到 CLEANSESSION 参数】\r";
                }
                #endregion

                #region [+TCPCFG]
                #region[Parmeter2]
                // 从字符串中 提取 网络参数
                string[] NetInformation = new string[10];

                // The first attempt reads five fields with element 0 set to 4; if that fails, the
                // four-field fallback below resets it to 10.
                StringLength[0] = 4;
                Array.Clear(Parmeter, 0, 10);
                // The sscanf calls below work on this cut-out piece of the reply instead of on the
                // whole of strComRecv.
                string TcpCfgString = ScanfClass.CutOffString(strComRecv, "+TCPCFG:", "\r\n", 3);
                // Fields are reordered for the loader. For a five-field match, NetInformation
                // becomes {P2, P4, P3, P1, P0}, so the loader's mode index comes from the third
                // parsed field.
                if (ScanfClass.sscanf(TcpCfgString, "+TCPCFG:", 5, ref Parmeter, StringLength) == 5) {
                    NetInformation[0] = Parmeter[2];
                    NetInformation[1] = Parmeter[4];
                    NetInformation[2] = Parmeter[3];
                    NetInformation[3] = Parmeter[1];
                    NetInformation[4] = Parmeter[0];
                } else {
                    // The four-field form has no slot for the value the five-field form places at
                    // index 2, so that slot is set to an empty string.
                    Array.Clear(NetInformation, 0, 10);
                    StringLength[0] = 10;
                    // Parmeter is not cleared between the two attempts; the fallback relies on
                    // sscanf overwriting the four fields it reports.
                    if (ScanfClass.sscanf(TcpCfgString, "+TCPCFG:", 4, ref Parmeter, StringLength) == 4) {
                        NetInformation[0] = Parmeter[2];
                        NetInformation[1] = Parmeter[3];
                        NetInformation[2] = "";
                        NetInformation[3] = Parmeter[1];
                        NetInformation[4] = Parmeter[0];
                    } else {
                        // On total failure only slots 0 to 3 get "-1"; slot 4 keeps the null left
                        // by Array.Clear, and the loader still writes it to a text field.
                        for (i = 0; i < 4; i++) {
                            NetInformation[i] = "-1";
                        }
                        strError += "\r\n【未读取到 网络参数】\r";
                    }
                }
                // Index 0 sends the data to the STA target-network controls; the AP branch in the
                // loader is not reached from this call.
                NetWorkMode.BeginInvoke(new delegateIntStringArry(LoadSerialNetParmertControls), new object[] { 0, NetInformation });
                #endregion
                #endregion
                #region[Parmeter3]
                // 从字符串中 提取 [RegistEnabled,RegistBag,Packets,Date]
                string[] RegisterInformation = new string[10];

                // The key is matched as written, in lower case, and needs four fields: mode, extra
                // data, type and packet content.
                StringLength[0] = 3;
                Array.Clear(Parmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+regis:", 4, ref Parmeter, StringLength) == 4) {
                    for (i = 0; i < 4; i++) {
                        RegisterInformation[i] = Parmeter[i];
                    }
                } else {
                    for (i = 0; i < 4; i++) {
                        RegisterInformation[i] = "-1";
                    }
                    strError += "\r\n【未读取到 注册包 参数】\r";
                }
                // Dispatched whether or not the parse worked; the loader turns "-1" into no
                // selection for the first three controls.
                RegistInformation1.BeginInvoke(new delegateStringArry(LoadSerialRegistParmeterControls), new object[] { RegisterInformation });
                #endregion
                #region[Parmeter4]
                // 从字符串中 提取 [HeartEnabled,HeartType,HeartIntervals,HeartPackets]
                string[] HeartInformation = new string[10];

                // Heartbeat parse: enable flag, send-to-serial flag, interval and packet, read as
                // four fields.
                StringLength[0] = 2;
                Array.Clear(Parmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+KEEPALIVE:", 4, ref Parmeter, StringLength) == 4) {
                    for (i = 0; i < 4; i++) {
                        HeartInformation[i] = Parmeter[i];
                    }
                } else {
                    for (i = 0; i < 4; i++) {
                        HeartInformation[i] = "-1";
                    }
                    strError += "\r\n【未读取到 心跳参数】\r";
                }
                // The four heartbeat values reach the UI through their own queued callback, the
                // same way as the other sections.
                HeartInformation1.BeginInvoke(new delegateStringArry(LoadSerialHeartParmeterControls), new object[] { HeartInformation });
                #endregion
                #region[Parmeter5]
                // 轮询命令参数
                string[] P = new string[10];
                // D and P hold one entry per poll command; entry n-1 belongs to command n.
                bool[] D = new bool[10];
                string Q_str = "";

                // Commands are numbered 1 to 10. The comma in the prefix keeps "+POLLSTR:1," from
                // being a prefix of the text "+POLLSTR:10,".
                for (i = 1; i < 11; i++) {
                    Q_str = "+POLLSTR:" + i.ToString() + ",";
                    Array.Clear(Parmeter, 0, 10);
                    StringLength[0] = 1;
                    // Field 0 is the command's enable flag and field 1 its text; both must be
                    // present.
                    if (ScanfClass.sscanf(strComRecv, Q_str, 2, ref Parmeter, StringLength) == 2) {
                        P[i - 1] = Parmeter[1];
                        D[i - 1] = MyConvert.StringToBool(Parmeter[0]);
                    } else {
                        // A missing command shows "-1" as its text and an unchecked box; unlike
                        // most sections, nothing is added to strError.
                        P[i - 1] = "-1";
                        D[i - 1] = false;
                    }
                }
                // Both arrays go out in one callback, which sets all ten check boxes and text
                // boxes in a single pass.
                S2PollStr1.BeginInvoke(new delegateBoolArryStringArry(LoadPollStrParmeter), new object[] { D, P });
                #endregion
                #region[Parmeter6]
                // 从字符串中 提取 [PollEnabled,TimeIntervals,]
                string[] P_info = new string[10];

                Array.Clear(Parmeter, 0, 10);
                StringLength[0] = 10;
                // Two fields: enable index and interval. A failure here leaves both as "-1" and
                // adds no error message.
                if (ScanfClass.sscanf(strComRecv, "+POLL:", 2, ref Parmeter, StringLength) == 2) {
                    P_info[0] = Parmeter[0];
                    P_info[1] = Parmeter[1];
                } else {
                    P_info[0] = "-1";
                    P_info[1] = "-1";
                }
                // The loader accepts "-1" as an index and clears the S2PollEn selection.
                S2PollEn.BeginInvoke(new delegateStringArry(LoadPollEnabledParmeterControls), new object[] { P_info });
                #endregion

                #region[Parmeter7]
                // Only four slots are allocated; three are filled, and the loader reads just slots
                // 1 and 2.
                string[] DTUCloudInformation = new string[4];
                Array.Clear(Parmeter, 0, 10);
                StringLength[0] = 1;
                StringLength[1] = 2;
                // Element 3 is set here and element 2 is not, so element 2 still holds the value
                // from the +SSID section.
                StringLength[3] = 4;
                // A missing +DTUCLOUD line adds no error message; "-1" placeholders are sent and
                // shown in the ID and password boxes.
                if (ScanfClass.sscanf(strComRecv, "+DTUCLOUD:", 3, ref Parmeter, StringLength) == 3) {
                    DTUCloudInformation[0] = Parmeter[0];
                    DTUCloudInformation[1] = Parmeter[1];
                    DTUCloudInformation[2] = Parmeter[2];
                } else {
                    DTUCloudInformation[0] = "-1";
                    DTUCloudInformation[1] = "-1";
                    DTUCloudInformation[2] = "-1";
                }
                // Queued on NetWorkMode, the same control used for the TCPCFG callback.
                NetWorkMode.BeginInvoke(new delegateStringArry(LoadCloudparmeter), new object[] { DTUCloudInformation });
                #endregion
            }
            catch (Exception ex) {
                // Prints the full exception text, including the stack trace, to the output area;
                // sections after the failing one have not run.
                Printf(ex.ToString() + "\r\n");
            } finally {
                // Runs on both success and exception, so missing-section messages are printed even
                // when the parse stopped early.
                if (strError != "") {
                    Printf(strError + "\r\n");
                }
            }
            #endregion
        }

        #region[STA]
        /// <summary>
        /// Mirrors the AP loader for the STA controls and reads Data[0] to Data[5].
        /// </summary>
        private void LoadSTALocalNetControls(string[] Data) {
            try {
                // Any mode other than "1", including the "-1" placeholder, selects index 0.
                if (Data[0] == "1") {//静态IP
                    STA.LocalNet[0].SelectedIndex = 1;
                } else {//动态IP
                    STA.LocalNet[0].SelectedIndex = 0;
                }
                // Data needs at least six entries; a shorter array throws
                // IndexOutOfRangeException, which is caught and printed after some fields have
                // been set.
                for (int i = 1; i < 6; i++) {
                    STA.LocalNet[i].Text = Data[i];
                }

            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        #endregion
        #region[AP]
        /// <summary>
        /// Receives the six-slot array built from +IPCONFIG and +MACADDR and fills the AP
        /// local-network controls.
        /// </summary>
        private void LoadAPLocalNetControls(string[] Data) {
            try {
                // Only "1" selects the static entry; "0", "-1" or anything else falls back to
                // index 0.
                if (Data[0] == "1") {//静态IP
                    AP.LocalNet[0].SelectedIndex = 1;
                } else {//动态IP
                    AP.LocalNet[0].SelectedIndex = 0;
                }
                // Slots 1 to 5 are IP, netmask, gateway, DNS and MAC; on a failed parse each shows
                // "-1".
                for (int i = 1; i < 6; i++) {
                    AP.LocalNet[i].Text = Data[i];
                }

            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        #endregion
        #region[通用]
        /// <summary>
        /// 加载心跳包
        /// </summary>
        /// <param name="Data"></param>
        private void LoadCommonNetAliveControls(string[] Data) {
            try {
                // Only "0" and "1" are accepted as indexes; any other text, including "-1", clears
                // the selection without attempting a conversion.
                if ((Data[0] == "0") || (Data[0] == "1")) {
                    F1CommonControls.NetControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                } else {
                    F1CommonControls.NetControls[0].SelectedIndex = -1;
                }
                // Writes Data[1] to Data[4] into the next four controls in order.
                for (int i = 1; i < 5; i++) {
                    F1CommonControls.NetControls[i].Text = Data[i];
                }
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 加载串口参数，仅S2和R2有效
        /// </summary>
        /// <param name="Data"></param>
        private void LoadSerialParmertControls(string[] Data) {
            // Reads the four +UARTCFG fields: baud as text and three selection indexes.
            try {
                F1CommonControls.SerialControls[0].Text = Data[0];//波特率
                // Numbers below 2 are used as the index, so the fallback "-1" also passes and
                // clears the selection. Non-numeric text throws FormatException, which skips the
                // remaining controls.
                if (Convert.ToInt32(Data[1]) < 2) {//数据位
                    F1CommonControls.SerialControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                } else {
                    F1CommonControls.SerialControls[1].SelectedIndex = -1;
                }
                // Parity allows indexes up to 2; for example "2" selects the third entry and "3"
                // clears the selection.
                if (Convert.ToInt32(Data[2]) < 3) {//校验位
                    F1CommonControls.SerialControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                } else {
                    F1CommonControls.SerialControls[2].SelectedIndex = -1;
                }
                if (Convert.ToInt32(Data[3]) < 2) {//停止位
                    F1CommonControls.SerialControls[3].SelectedIndex = Convert.ToInt32(Data[3]);
                } else {
                    F1CommonControls.SerialControls[3].SelectedIndex = -1;
                }
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Index selects which group of target-network controls to fill: 0 for STA, anything else
        /// for AP.
        /// </summary>
        private void LoadSerialNetParmertControls(int Index, string[] Data) {
            try {
                // The STA path converts Data[0] without a range check, so a value outside the
                // list, or text, is caught and printed with the later text fields left unset.
                if (Index == 0) {
                    STA.TargetNet[0].SelectedIndex = Convert.ToInt32(Data[0]);
                    for (int i = 1; i < 5; i++) {
                        STA.TargetNet[i].Text = Data[i];
                    }
                } else {
                    // The AP path accepts only the strings "0" to "3" and clears the selection
                    // otherwise.
                    if ((Data[0] == "0") || (Data[0] == "1") || (Data[0] == "2") || (Data[0] == "3")) {
                        AP.TargetNet[0].SelectedIndex = Convert.ToInt32(Data[0]);
                    } else {
                        AP.TargetNet[0].SelectedIndex = -1;
                    }

                    for (int i = 1; i < 5; i++) {
                        AP.TargetNet[i].Text = Data[i];
                    }
                }
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 加载注册控件
        /// </summary>
        /// <param name="Data"></param>
        private void LoadSerialRegistParmeterControls(string[] Data) {
            try {
                // Mode and extra data allow indexes 0 to 2, the packet type 0 to 1; "-1" passes
                // every check and clears each selection.
                if (Convert.ToInt32(Data[0]) < 3) {//注册工作方式
                    F1CommonControls.RegistControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                } else {
                    F1CommonControls.RegistControls[0].SelectedIndex = -1;
                }
                if (Convert.ToInt32(Data[1]) < 3) {//注册附加数据
                    F1CommonControls.RegistControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                } else {
                    F1CommonControls.RegistControls[1].SelectedIndex = -1;
                }
                if (Convert.ToInt32(Data[2]) < 2) {//注册包类型
                    F1CommonControls.RegistControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                } else {
                    F1CommonControls.RegistControls[2].SelectedIndex = -1;
                }
                // The registration packet content is copied as text with no check.
                F1CommonControls.RegistControls[3].Text = Data[3];//注册包内容
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 加载心跳控件
        /// </summary>
        /// <param name="Data"></param>
        private void LoadSerialHeartParmeterControls(string[] Data) {
            try {
                // Both flags allow indexes 0 and 1; anything larger clears the selection, and text
                // that is not a number is caught by the handler.
                if (Convert.ToInt32(Data[0]) < 2) {//心跳使能
                    F1CommonControls.HeartControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                } else {
                    F1CommonControls.HeartControls[0].SelectedIndex = -1;
                }
                if (Convert.ToInt32(Data[1]) < 2) {//是否发往串口
                    F1CommonControls.HeartControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                } else {
                    F1CommonControls.HeartControls[1].SelectedIndex = -1;
                }
                F1CommonControls.HeartControls[2].Text = Data[2];//时间间隔
                F1CommonControls.HeartControls[3].Text = Data[3];//心跳包
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 加载轮询命令
        /// </summary>
        /// <param name="Data"></param>
        private void LoadPollStrParmeter(bool[] boolArry, string[] Data) {
            // Expects at least ten entries in both arrays and ten controls in each list; a shorter
            // one stops the loop at that point.
            try {
                for (int i = 0; i < 10; i++) {
                    F1CommonControls.PollStrEnControls[i].Checked = boolArry[i];
                    F1CommonControls.PollStrControls[i].Text = Data[i];
                }
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 加载轮询控件
        /// </summary>
        /// <param name="Data"></param>
        private void LoadPollEnabledParmeterControls(string[] Data) {
            try {
                // An enable value below 2 becomes the index; "-1" passes and clears the selection.
                if (Convert.ToInt32(Data[0]) < 2) {//使能
                    S2PollEn.SelectedIndex = Convert.ToInt32(Data[0]);
                } else {
                    S2PollEn.SelectedIndex = -1;
                }
                S2PollTime.Text = Data[1];//时间间隔
            } catch (Exception ex) {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// 加载云平台参数
        /// </summary>
        /// <param name="Data"></param>
        private void LoadCloudparmeter(string[] Data) {
            // Slot 0 of the array is ignored; any exception here is swallowed without being
            // printed.
            try {
                // Slot 1 fills the ID box and slot 2 the password box, "-1" included when the line
                // was missing.
                DTUCloudID.Text = Data[1];
                DTUCloudPassword.Text = Data[2];
            } catch {
            }
        }

        /// <summary>
        /// Has no try/catch, so an exception here propagates out of the queued call instead of
        /// being printed.
        /// </summary>
        private void LoadSSIDParmeterControls(string[] Data) {
            // Only "0" and "1" become indexes; any other value, the "-1" placeholder included,
            // clears the selection.
            if ((Data[0] == "0") || (Data[0] == "1")) {
                STA.WiFi[0].SelectedIndex = Convert.ToInt32(Data[0]);
            } else {
                STA.WiFi[0].SelectedIndex = -1;
            }
            STA.WiFi[1].Text = Data[1];
            STA.WiFi[2].Text = Data[2];
            // Two further calls are queued with the current WIFISSID and WIFIPassword text, so
            // they run after this method has set the STA WiFi fields.
            WIFISSID.BeginInvoke(new delegatestring(Equal_StaSSID_And_ApSSID), new object[] { WIFISSID.Text });
            WIFIPassword.BeginInvoke(new delegatestring(Equal_StaWifiPassword_And_ApWifiPassword), new object[] { WIFIPassword.Text });
        }

        #endregion
        #endregion

        #region[轮询]
        /// <summary>
        /// 【轮询】使能
        /// </summary>
        private void S2PollEn_SelectedIndexChanged(object sender, EventArgs e) {
            // Passes the selected index through MyConvert.IntToBool and queues the update, so it
            // runs after this event handler has returned.
            S2PollEn.BeginInvoke(new delegateBoolState(ChangePollStrEnabledState), new object[] { MyConvert.IntToBool(S2PollEn.SelectedIndex) });
        }
        /// <summary>
        /// 【轮询】改变控件使能
        /// </summary>
        /// <param name="state"></param>
        private void ChangePollStrEnabledState(bool state) {
            // Turns the whole polling group on or off at once: the interval box, every enable
            // check box and every command box.
            try {
                S2PollTime.Enabled = state;
                for (int i = 0; i < 10; i++) {
                    // When polling is on, each command box follows its own check box, so unchecked
                    // commands stay disabled.
                    if (state == true) {
                        F1CommonControls.PollStrEnControls[i].Enabled = true;
                        if (F1CommonControls.PollStrEnControls[i].Checked == true) {
                            F1CommonControls.PollStrControls[i].Enabled = true;
                        } else {
                            F1CommonControls.PollStrControls[i].Enabled = false;
                        }
                    } else {
                        // When polling is off, both the check box and the command box are disabled
                        // whatever the check state.
                        F1CommonControls.PollStrControls[i].Enabled = false;
                        F1CommonControls.PollStrEnControls[i].Enabled = false;
                    }
                }
            } catch (Exception ex) {
                Printf(ex.ToString());
            }
        }
        /// <summary>
        /// Number is zero-based: 0 is the first check box and 9 the tenth.
        /// </summary>
        private void PollStrEnabledChangeD(int Number) {
            try {
                // The command box is enabled only while its check box is ticked; the overall poll
                // state is not looked at here.
                if (F1CommonControls.PollStrEnControls[Number].Checked == true) {
                    F1CommonControls.PollStrControls[Number].Enabled = true;
                } else {
                    F1CommonControls.PollStrControls[Number].Enabled = false;
                }
            } catch (Exception ex) {
                Printf(ex.ToString());
            }
        }
        private void S2PollStrEn1_CheckedChanged(object sender, EventArgs e) {
            // Each of the ten handlers queues the same method with its own zero-based index, from
            // 0 here up to 9 for the tenth.
            S2PollStrEn1.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 0 });
        }
        private void S2PollStrEn2_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn2.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 1 });
        }
        private void S2PollStrEn3_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn3.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 2 });
        }
        private void S2PollStrEn4_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn4.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 3 });
        }
        private void S2PollStrEn5_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn5.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 4 });
        }
        private void S2PollStrEn6_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn6.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 5 });
        }
        private void S2PollStrEn7_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn7.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 6 });
        }
        private void S2PollStrEn8_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn8.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 7 });
        }
        private void S2PollStrEn9_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn9.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 8 });
        }
        private void S2PollStrEn10_CheckedChanged(object sender, EventArgs e) {
            S2PollStrEn10.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 9 });
        }


        #region[OpenConfig通用]
        /// <summary>
        /// 【注册】注册方式改变
        /// </summary>
        private void RegistMode1_SelectedIndexChanged(object sender, EventArgs e) {
            // The current selection index is passed as the mode; the queued update runs after this
            // handler returns.
            RegistMode1.BeginInvoke(new delegateint(ChangeRegistEnabled), new object[] { RegistMode1.SelectedIndex });
        }
        /// <summary>
        /// 【注册】注册方式改变之后，使能不同的软件资源
        /// </summary>
        /// <param name="mode"></param>
        private void ChangeRegistEnabled(int mode) {
            try {
                // Only mode 0 disables registration controls 1 to 3; any other index, including -1
                // for no selection, enables them, and control 0 is never changed.
                if (mode == 0) {
                    for (int i = 1; i < 4; i++) {
                        F1CommonControls.RegistControls[i].Enabled = false;
                    }
                } else {
                    for (int i = 1; i < 4; i++) {
                        F1CommonControls.RegistControls[i].Enabled = true;
                    }
                }
            } catch (Exception ex) {
                Printf(ex.ToString());
            }
        }
        /// <summary>
        /// 【心跳】
        /// </summary>
        private void HeartEn1_SelectedIndexChanged(object sender, EventArgs e) {
            // Queues DelegateComboBoxArryEnabled with the heartbeat controls, the state from
            // IntToBool, and the two integers 1 and 3.
            HeartEn1.BeginInvoke(new delegateComboBoxArryBool(DelegateComboBoxArryEnabled), new object[] { F1CommonControls.HeartControls, MyConvert.IntToBool(HeartEn1.SelectedIndex), 1, 3 });
        }
        private void NetWorkMode_SelectedIndexChanged(object sender, EventArgs e) {
            // Defers STANETWorkModeChange through BeginInvoke so it runs after the selection
            // change has finished.
            NetWorkMode.BeginInvoke(new delegatevoid(STANETWorkModeChange));
        }
        #endregion
        #endregion
    }
}
