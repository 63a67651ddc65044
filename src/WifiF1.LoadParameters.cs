/*
 * Reads a Wi-Fi module's settings from its AT replies and puts them on the form, and keeps the
 * poll, registration and heartbeat controls enabled or disabled to match their selectors.
 * AskVersion sends AT+CGMR and turns the firmware tag into the versionNumber field. GetParmeter
 * reads the value left by the last successful AskVersion to decide whether to look for the newer
 * tags at all. GetParmeter parses the reply already held in strComRecv, one tag group at a time. A
 * field it cannot read becomes "-1", and each failure message is added to strError. Each group's
 * values go in a new array to a loader method through a control's BeginInvoke, so the loaders run
 * later, in the order they were queued, and write the controls there.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SScanfSpace;
using static TALVEBEX.NormalFromClass;
using static TALVEBEX.WifiF1;

namespace TALVEBEX
{
    public partial class WifiF1 : NormalFromClass
    {
        //*********************************************************
        //
        //
        // F1
        //
        //
        //*********************************************************
        //读取版本号
        private bool AskVersion()
        {
            // Returns true only when the module answers OK and the cleaned reply holds a
            // "_V<digit>.<digit>_D" tag. versionNumber changes only on that path. Major and minor
            // must each be one digit, so a tag such as "_V3.12_D" does not match and the method
            // returns false.
            try
            {
                // strComRecv is read only after AtCmdIsOK reports success within WaitTime. On any
                // other result nothing in the reply is parsed.
                SerialPortWrite("AT+CGMR", true);

                if (AtCmdIsOK("OK", WaitTime))
                {
                    // Line breaks, spaces and the OK/Revision text are stripped first, so the
                    // version tag is one unbroken string for the regex.
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");

                    // The underscore before V and the "_D" after the digits anchor the match, so
                    // other digit pairs in the reply are not taken as the version.
                    Regex reg = new Regex(@"_V(\d)\.(\d)_D");
                    // Match returns the first tag found in the cleaned text. Because spaces and
                    // line breaks are gone, the tag can no longer be split across lines.
                    Match rt = reg.Match(strComRecv);

                    if (rt.Success)
                    {
                        // The two digits are combined into a two-digit number, so "_V3.2_D" gives
                        // 3*10+2 = 32. The version checks in GetParmeter compare against this
                        // number.
                        versionNumber = Convert.ToInt32(rt.Groups[1].ToString())*10 + Convert.ToInt32(rt.Groups[2].ToString());
                        return true;
                    }
                }
                else
                {
                    // Only the case with no OK records a message. An OK reply without a version
                    // tag reaches the return false below and adds nothing to strError.
                    strError += "\r\n 读取 版本 错误\r\n";
                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                // An exception is printed with its message only and gives false, the same result
                // as a failed read, so callers cannot tell the two apart.
                Printf("\r\n AskVersion " + ex.Message.ToString());
                return false;
            }
        }
        //查询所有参数
        private void GetParmeter()
        {
            // Data receives the fields of one tag at a time and is reused for every tag. Before a
            // group is queued, its values are copied out into an array used only by that group.
            string[] Data = new string[10];
            // Only the leading entries of WidthofData are rewritten before each tag. Entries set
            // for an earlier tag stay in place for all later sscanf calls.
            int[] WidthofData = new int[5];
            // strError starts empty on each run. Every group that fails adds its own message, and
            // the finally block prints them all together.
            strError = "";
            // Spaces outside double quotes are removed once from the whole reply, so every tag and
            // field below is matched without spaces; a quoted SSID, password or topic keeps its
            // spaces.
            strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);

            // Each braced block handles one group of settings and queues its loader before the
            // next block starts. An exception partway through therefore leaves the earlier groups
            // queued and skips all the later ones.
            try
            {
                { //STA
                    // Data is cleared so that a parse that fills fewer fields leaves null slots
                    // rather than values from an earlier tag.
                    Array.Clear(Data, 0, 10);
                    WidthofData[0] = 1;
                                       WidthofData[1] = 2;
                                       WidthofData[2] = 10;
                    // sscanf returns the count of fields it filled. A group is accepted only when
                    // that count equals the requested count, 3 here; any other count takes the
                    // "-1" path.
                    if (ScanfClass.sscanf(strComRecv, "+SSID:", 3, ref Data, WidthofData) == 3)
                    {
                        string[] ParData = new string[10];
                        // Data is cleared and refilled by every later field while BeginInvoke runs
                        // the loader later on the UI thread. The loader therefore gets its own
                        // copy and does not see values from later fields.
                        Data.CopyTo(ParData, 0);
                                               // wifimode only supplies the BeginInvoke. The loader
                                               // writes to the STA.WiFi controls.
                                               wifimode.BeginInvoke(new delegateStringArry(LoadSSIDParmeterControls), new object[] { ParData });  //读取 ssid
                    }
                    else
                    {
                        // No strError message is added for a missing SSID line, unlike the other
                        // groups, but the "-1" values still reach the form.
                        string[] ParData = new string[10];
                        // "-1" marks a field that could not be parsed. The loaders turn it into an
                        // empty selection or show it as text.
                        ParData[0] = "-1";
                        ParData[1] = "-1";
                        ParData[2] = "-1";
                        wifimode.BeginInvoke(new delegateStringArry(LoadSSIDParmeterControls), new object[] { ParData });  //读取 ssid
                    }

                    //本地网络地址参数 9
                    string[] LoadLocalNetData = new string[10];

                    // On failure slots 0 to 4 all become "-1". The loader then selects index 0 for
                    // slot 0, because only "1" selects index 1, and shows "-1" in the address
                    // boxes.
                    Array.Clear(Data, 0, 10);
                    WidthofData[0] = 10;
                    // Five address fields fill slots 0 to 4, and slot 5 is kept for the MAC below.
                    if (ScanfClass.sscanf(strComRecv, "+STAIPCONFIG:", 5, ref Data, WidthofData) == 5)
                    {
                        // Copying into LoadLocalNetData keeps these values apart from the
                        // Array.Clear that comes before the MAC parse.
                        for (int i = 0; i < 5; i++)
                            LoadLocalNetData[i] = Data[i];
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++)
                            LoadLocalNetData[i] = "-1";

                        strError += "\r\n【未读取到 本地网络地址 参数】\r";
                    }

                    //LAN MAC
                    WidthofData[0] = 10;
                    Array.Clear(Data, 0, 10);
                    // The MAC parse runs whether or not the address parse succeeded. The array can
                    // therefore hold good addresses with a "-1" MAC, or the reverse.
                    if (ScanfClass.sscanf(strComRecv, "+STAMAC:", 1, ref Data, WidthofData) == 1)
                    {
                        LoadLocalNetData[5] = Data[0];
                    }
                    else
                    {
                        LoadLocalNetData[5] = "-1";
                        strError += "\r\n【未读取到 本地STA MAC地址 参数】\r";
                    }

                    // The one array carries both the addresses and the MAC, so it is sent only
                    // after both are read.
                    MAC.BeginInvoke(new delegateStringArry(LoadSTALocalNetControls), new object[] { LoadLocalNetData });  //读取 本地网络  5

                    
                    // Greater than 31 means firmware 3.2 and up. Only those replies are searched
                    // for AUTOSTATUS, RELINKTIME, RESTIME and DTUPACKET.
                    if(versionNumber > 31)
                    {
                        //读取 主动上报
                        regex = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
                        // regex and match are not locals. Each tag search below overwrites them,
                        // so when this method ends they hold only the last search.
                        match = regex.Match(strComRecv);
                        if (match.Success)
                        {
                            // Group 1 goes to ConnectReport and group 2 to ATReadyReport, so
                            // "+AUTOSTATUS:1,0" passes 1 and 0.
                            LoadComboBoxSelectedIndex(ConnectReport, Convert.ToInt32(match.Groups[1].Value.ToString()), 3);
                            LoadComboBoxSelectedIndex(ATReadyReport, Convert.ToInt32(match.Groups[2].Value.ToString()), 1);
                        }
                        else
                        {
                            strError += "\r\n 读取 主动上报 错误\r\n";
                        }

                        //重连间隔
                        regex = new Regex(@"\+RELINKTIME:(\d+)\r");
                        // The \r at the end of the pattern requires the digits to end the line. A
                        // value followed by other characters on the same line is not taken.
                        match = regex.Match(strComRecv);
                        if (match.Success)
                        {
                            // RelinkTime receives the digits as text, not as a selection index.
                            LoadComboBoxText(RelinkTime, match.Groups[1].Value.ToString());
                        }
                        else
                        {
                            strError += "\r\n 读取 重连时间 错误\r\n";
                        }

                        //重启时间
                        regex = new Regex(@"\+RESTIME:(\d+)");
                        // This pattern has no \r, so it takes the leading digits after the tag
                        // even when more text follows on the line.
                        match = regex.Match(strComRecv);
                        if (match.Success)
                        {
                            LoadComboBoxText(RestarTime, match.Groups[1].Value);
                        }
                        else
                        {
                            strError += "\r\n 读取 定时重启参数 错误\r\n";
                        }
                        
                        //打包时间参数
                        regex = new Regex(@"\+DTUPACKET:(\d+),(\d+)");
                        match = regex.Match(strComRecv);
                        if (match.Success)
                        {
                            // Group 1 fills packetTime and group 2 fills packetLen, so
                            // "+DTUPACKET:50,1024" gives 50 and 1024.
                            LoadComboBoxText(packetTime, match.Groups[1].Value.ToString());
                            LoadComboBoxText(packetLen, match.Groups[2].Value.ToString());
                        }
                        else
                        {
                            strError += "\r\n【未读取到 DTUPACKET 参数】\r";
                        }
                    }

                    //ping使能
                    if (versionNumber >= 40)
                    {
                        // This runs only when versionNumber is 40 or more, that is firmware 4.0
                        // and up. Replies from 3.x firmware are not searched for ICMPEN, and no
                        // message is recorded for them.
                        regex = new Regex(@"\+ICMPEN:(\d+)");
                        match = regex.Match(strComRecv);
                        if (match.Success)
                        {
                            LoadComboBoxSelectedIndex(ICMPEn, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                        } 
                        else
                        { 
                            strError += "\r\n 读取 ping使能 错误\r\n";
                        }
                    }

                    //AP
                   
                    //AP本地地址参数 9
                    string[] LoadAPLocalNetData = new string[10];

                    // The AP addresses and MAC go through the same steps as the STA ones above.
                    // They go into a separate array that the AP loader owns.
                    Array.Clear(Data, 0, 10);
                    WidthofData[0] = 10;
                    if (ScanfClass.sscanf(strComRecv, "+APIPCONFIG:", 5, ref Data, WidthofData) == 5)
                    {
                        for (int i = 0; i < 5; i++)
                            LoadAPLocalNetData[i] = Data[i];
                    }
                    else
                    {
                        for (int i = 0; i < 5; i++)
                            LoadAPLocalNetData[i] = "-1";

                        strError += "\r\n【未读取到 本地网络地址 参数】\r";
                    }

                    //LAN MAC
                    WidthofData[0] = 10;
                    Array.Clear(Data, 0, 10);
                    if (ScanfClass.sscanf(strComRecv, "+APMAC:", 1, ref Data, WidthofData) == 1)
                    {
                        LoadAPLocalNetData[5] = Data[0];
                    }
                    else
                    {
                        LoadAPLocalNetData[5] = "-1";
                        strError += "\r\n【未读取到 本地AP MAC地址 参数】\r";
                    }

                    // MAC1 only supplies the BeginInvoke. LoadAPLocalNetControls writes the
                    // AP.LocalNet controls.
                    MAC1.BeginInvoke(new delegateStringArry(LoadAPLocalNetControls), new object[] { LoadAPLocalNetData });

                }

                {//TCP 模式  1+ 4
                    // Slots 0 to 3 hold the NET fields and slot 4 holds the firmware string from
                    // CGMR.
                    string[] LoadNetData = new string[10];

                    Array.Clear(Data, 0, 10);
                    WidthofData[0] = 10;
                    // A failed NET parse fills only slots 0 to 3 with "-1". Slot 4 is set by the
                    // CGMR parse below either way.
                    if (ScanfClass.sscanf(strComRecv, "+NET:", 4, ref Data, WidthofData) == 4)
                    {
                        for (int i = 0; i < 4; i++)
                            LoadNetData[i] = Data[i];
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                            LoadNetData[i] = "-1";
                        strError += "\r\n【未读取到 TCPMODUS 参数】\r";
                    }
                    //版本
                    WidthofData[0] = 10;
                    Array.Clear(Data, 0, 10);
                    // The firmware text is taken as one field and shown as it is. The two-digit
                    // conversion from AskVersion is not applied here.
                    if (ScanfClass.sscanf(strComRecv, "+CGMR:", 1, ref Data, WidthofData) == 1)
                    {
                        LoadNetData[4] = Data[0];
                    }
                    else
                    {
                        LoadNetData[4] = "-1";
                        strError += "\r\n【未读取到 固件 参数】\r";
                    }

                    // LoadCommonNetAliveControls uses slot 0 as a 0-or-1 selection and shows slots
                    // 1 to 4 as text, this firmware string among them.
                    SoftVersion.BeginInvoke(new delegateStringArry(LoadCommonNetAliveControls), new object[] { LoadNetData });
                }

                //串口1 =5
                {
                    string[] LoadParData = new string[10];

                    Array.Clear(Data, 0, 10);//轮循 字符串  
                    WidthofData[0] = 10;
                    // Four UART fields fill slots 0 to 3. The loader shows slot 0 as text and
                    // converts slots 1 to 3 to selection indexes.
                    if (ScanfClass.sscanf(strComRecv, "+UARTCFG:", 4, ref Data, WidthofData) == 4)
                    {
                        for (int i = 0; i < 4; i++)
                            LoadParData[i] = Data[i];
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                            LoadParData[i] = "-1";
                        strError += "\r\n【未读取到 串口1串口 参数】\r";
                    }

                    BaudRate1.BeginInvoke(new delegateStringArry(LoadSerialParmertControls), new object[] { LoadParData });  //读取 波特率  4
                }

                // Greater than 32 means 3.3 and up. The HTTP and MQTT fields are read only for
                // those versions.
                if (versionNumber > 32)
                {
                    //http
                    regex = new Regex(@"\+HTTPEN:0,(\d),(\d)\r");
                    // The literal 0 after the tag means that only a line whose first field is 0
                    // matches. Each of the two values after it must be a single digit; they become
                    // the HTTP mode and header mode indexes.
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        LoadComboBoxSelectedIndex(HTTPMode, Convert.ToInt32(match.Groups[1].ToString()));
                        LoadComboBoxSelectedIndex(HTTPHeadMode, Convert.ToInt32(match.Groups[2].ToString()));
                    }
                    else
                    {
                        strError += "\r\n【未读取到 HTTPEN 参数】\r";
                    }

                    // The URL runs to the end of its line, and the leading number is not used.
                    regex = new Regex(@"\+HTTPURL:(\d+),(.*)\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        // Group 2 runs up to the line's \r and keeps any commas in the URL,
                        // because the greedy .* stops only at the last \r before the line break.
                        LoadComboBoxText(HTTPURL, match.Groups[2].ToString());
                    }
                    else
                    {
                        strError += "\r\n【未读取到 HTTPURL 参数】\r";
                    }

                    // The header text is taken from between the quotes, so it cannot hold a double
                    // quote.
                    regex = new Regex(@"\+HTTPHEAD:(\d+),\""([^\""]*)\""\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        LoadTextBoxText(HTTPHeadInformation, match.Groups[2].ToString());
                    }
                    else
                    {
                        strError += "\r\n【未读取到 HTTPHEAD 参数】\r";
                    }

                    //mqtt
                    regex = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+)\r");
                    // The address must be in quotes, followed by a comma and port digits that end
                    // the line. If either part is missing, neither control is set.
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        LoadTextBoxText(MqttIP1, match.Groups[1].ToString());
                        LoadTextBoxText(MqttPort1, match.Groups[2].ToString());
                    }
                    else
                    {
                        strError += "\r\n【未读取到 IPPORT 参数】\r";
                    }

                    regex = new Regex(@"\+CLIENTID:\""([^\""]*)\"",0\r");
                    // The line must end in ",0" to match. The quoted client ID is the only value
                    // taken.
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        LoadTextBoxText(ClientID1, match.Groups[1].ToString());

                    }
                    else
                    {
                        strError += "\r\n【未读取到 CLIENTID 参数】\r";
                    }

                    regex = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\""\r");
                    // User name and password are each taken from between quotes. Either may be
                    // empty, but neither may contain a double quote.
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        LoadTextBoxText(mqttuserid1, match.Groups[1].ToString());
                        LoadTextBoxText(mqttpassword1, match.Groups[2].ToString());
                    }
                    else
                    {
                        strError += "\r\n【未读取到 USERPWD 参数】\r";
                    }

                    regex = new Regex(@"\+MQTTSUB:(\d+),\""([^\""]*)\"",(\d+),1\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    { //+MQTTSUB:0,"凤凰山下",0,1
                        // Group 1 is the enable index, group 2 the topic text and group 3 the QoS
                        // index. The example line above gives 0, the quoted topic and 0.
                        LoadComboBoxSelectedIndex(SubEn1, Convert.ToInt32(match.Groups[1].ToString()));
                        LoadTextBoxText(Subtxt1, match.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(SubQos1, Convert.ToInt32(match.Groups[3].ToString()));
                    }
                    else
                    {
                        strError += "\r\n【未读取到 MQTTSUB1 参数】\r";
                    }

                    // The trailing ",2" picks the second subscription line, where the regex above
                    // matched ",1". Both lines share the +MQTTSUB tag.
                    regex = new Regex(@"\+MQTTSUB:(\d+),\""([^\""]*)\"",(\d+),2\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    { //+MQTTSUB:0,"凤凰山下",0,2
                        LoadComboBoxSelectedIndex(SubEn2, Convert.ToInt32(match.Groups[1].ToString()));
                        LoadTextBoxText(Subtxt2, match.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(SubQos2, Convert.ToInt32(match.Groups[3].ToString()));
                    }
                    else
                    {
                        strError += "\r\n【未读取到 MQTTSUB2 参数】\r";
                    }

                    // Only the publish line ending in ",1" is read.
                    regex = new Regex(@"\+MQTTPUB:(\d+),\""([^\""]*)\"",(\d+),(\d+),1\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    { //+MQTTPUB:0,"凤凰山下",0,0,1
                        // Group 1 selects PubEn1, group 2 is the topic text and group 3 selects an
                        // index in CboMqttPubEn1. Group 4 goes through StringToBool to the
                        // Keepdialog1 check box.
                        LoadComboBoxSelectedIndex(PubEn1, Convert.ToInt32(match.Groups[1].ToString()));
                        LoadTextBoxText(Pubtxt1, match.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(CboMqttPubEn1, Convert.ToInt32(match.Groups[3].ToString()));
                        LoadCheckBoxChecked(Keepdialog1, MyConvert.StringToBool(match.Groups[4].ToString()));

                    }
                    else
                    {
                        strError += "\r\n【未读取到 MQTTPUB 参数】\r";
                    }

                    regex = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d)\r");
                    // The will topic and message are quoted. The last two values must each be one
                    // digit, so a two-digit value fails the whole match.
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        LoadTextBoxText(willtopic1, match.Groups[1].ToString());
                        LoadTextBoxText(willmessage1, match.Groups[2].ToString());
                        // Group 3 selects the will QoS index, and group 4 sets KeepwillEn1 through
                        // StringToBool.
                        LoadComboBoxSelectedIndex(willqos1, Convert.ToInt32(match.Groups[3].ToString()));
                        LoadCheckBoxChecked(KeepwillEn1, MyConvert.StringToBool(match.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += "\r\n【未读取到 WILL 参数】\r";
                    }

                    regex = new Regex(@"\+MQTTKEEP:(\d+)\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        // The keep-alive number is shown as text with no range check.
                        LoadTextBoxText(Mqttheart1, match.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n【未读取到 MQTTKEEP 参数】\r";
                    }

                    regex = new Regex(@"\+CLEANSESSION:(\d+)\r");
                    match = regex.Match(strComRecv);
                    if (match.Success)
                    {
                        // The CLEANSESSION digit goes through StringToBool to the cleardialog1
                        // check box.
                        LoadCheckBoxChecked(cleardialog1, MyConvert.StringToBool(match.Groups[1].ToString()));
                    }
                    else
                    {
                        strError += "\r\n【未读取到 CLEANSESSION 参数】\r";
                    }
                }

                {
                    //串口1网络参数
                    string[] LoadNetWorkData = new string[10];
                    WidthofData[0] = 4;//长度 四个 
                    Array.Clear(Data, 0, 10);//轮循 字符串
                    // The reply is cut down to the STATCPCFG line first. The 5-field and 4-field
                    // attempts then cannot run on into the following tags.
                    string strNetTemp = ScanfClass.CutOffString(strComRecv, "+STATCPCFG:", "\r\n", 3);
                    // The 5-field form also carries a domain. Its fields are reordered to IP,
                    // port, domain, custom, mode, which is the order LoadSerialNetParmertControls
                    // expects.
                    if (ScanfClass.sscanf(strNetTemp, "+STATCPCFG:", 5, ref Data, WidthofData) == 5)
                    {

                        // For fields A, B, C, D, E in Data[0] to Data[4], the result is C, E, D,
                        // B, A: Data[2] first, Data[4] second and Data[0] last.
                        LoadNetWorkData[0] = Data[2];//ip 第三个
                        LoadNetWorkData[1] = Data[4];//端口号
                        LoadNetWorkData[2] = Data[3];//域名

                        LoadNetWorkData[3] = Data[1];//自定义
                        LoadNetWorkData[4] = Data[0];//模式
                    }
                    else
                    {
                        // The result array is cleared before the 4-field attempt so nothing is
                        // left over from the failed 5-field parse.
                        Array.Clear(LoadNetWorkData, 0, 10);//轮循 字符串
                        // The retry switches WidthofData[0] from 4 to 10. That value stays until
                        // the AP block sets it back to 4.
                        WidthofData[0] = 10;
                        if (ScanfClass.sscanf(strNetTemp, "+STATCPCFG:", 4, ref Data, WidthofData) == 4)
                        {
                            // For four fields A, B, C, D, the result is C, D, "", B, A.
                            LoadNetWorkData[0] = Data[2];//ip 第三个
                            LoadNetWorkData[1] = Data[3];//端口号
                            // The 4-field form has no domain, so the domain slot is set empty
                            // rather than "-1".
                            LoadNetWorkData[2] = "";//域名

                            LoadNetWorkData[3] = Data[1];//自定义
                            LoadNetWorkData[4] = Data[0];//模式
                        }
                        else
                        {
                            // Only slots 0 to 3 get "-1" here; slot 4 is left null.
                            for (int i = 0; i < 4; i++)
                                LoadNetWorkData[i] = "-1";
                            strError += "\r\n【未读取到 串口1网络 参数】\r";
                        }
                    }
                    // Index 0 tells LoadSerialNetParmertControls to fill the STA target controls.
                    NetWorkMode.BeginInvoke(new delegateIntStringArry(LoadSerialNetParmertControls), new object[] { 0, LoadNetWorkData });  //读取
                }
                {
                    //AP 网络参数
                    string[] LoadNetWorkData = new string[10];
                    // Set back to 4 for the AP five-field attempt, because the STA retry above may
                    // have left 10 in this entry.
                    WidthofData[0] = 4;//长度 四个 
                    Array.Clear(Data, 0, 10);//轮循 字符串
                    // Same two-step parse as the STA target, for the AP side. The leading index 1
                    // passed to the loader selects the AP controls.
                    string strNetTemp = ScanfClass.CutOffString(strComRecv, "+APTCPCFG:", "\r\n", 3);
                    if (ScanfClass.sscanf(strNetTemp, "+APTCPCFG:", 5, ref Data, WidthofData) == 5)
                    {

                        LoadNetWorkData[0] = Data[2];//ip 第三个
                        LoadNetWorkData[1] = Data[4];//端口号
                        LoadNetWorkData[2] = Data[3];//域名

                        LoadNetWorkData[3] = Data[1];//自定义
                        LoadNetWorkData[4] = Data[0];//模式
                    }
                    else
                    {
                        Array.Clear(LoadNetWorkData, 0, 10);//轮循 字符串
                        WidthofData[0] = 10;
                        if (ScanfClass.sscanf(strNetTemp, "+APTCPCFG:", 4, ref Data, WidthofData) == 4)
                        {
                            LoadNetWorkData[0] = Data[2];//ip 第三个
                            LoadNetWorkData[1] = Data[3];//端口号
                            LoadNetWorkData[2] = "";//域名

                            LoadNetWorkData[3] = Data[1];//自定义
                            LoadNetWorkData[4] = Data[0];//模式
                        }
                        else
                        {
                            for (int i = 0; i < 4; i++)
                                LoadNetWorkData[i] = "-1";
                            strError += "\r\n【未读取到 AP 网络 参数】\r";
                        }
                    }
                    NetWorkMode1.BeginInvoke(new delegateIntStringArry(LoadSerialNetParmertControls), new object[] { 1, LoadNetWorkData });  //读取
                }


                {
                    //串口1 注册包
                    string[] LoadParData = new string[10];

                    // REGIS sets WidthofData[0] to 3, and KEEPALIVE below sets it to 2. Entries 1
                    // and 2 still hold 2 and 10 from the SSID parse.
                    WidthofData[0] = 3;//长度 三个 
                    Array.Clear(Data, 0, 10);//轮循 字符串
                    // REGIS asks for four fields. LoadSerialRegistParmeterControls turns slots 0
                    // to 2 into indexes and shows slot 3 as text.
                    if (ScanfClass.sscanf(strComRecv, "+REGIS:", 4, ref Data, WidthofData) == 4)
                    {
                        for (int i = 0; i < 4; i++)
                            LoadParData[i] = Data[i];
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                            LoadParData[i] = "-1";
                        strError += "\r\n【未读取到 串口1 注册包 参数】\r";
                    }

                    RegistInformation1.BeginInvoke(new delegateStringArry(LoadSerialRegistParmeterControls), new object[] { LoadParData });  //读取
                }

                {
                    //串口1 心跳包
                    string[] LoadParData = new string[10];

                    WidthofData[0] = 2;//长度 2个 
                    Array.Clear(Data, 0, 10);//轮循 字符串
                    // KEEPALIVE also gives four fields. Slots 0 and 1 feed the two heartbeat
                    // selectors, and slots 2 and 3 are shown as text.
                    if (ScanfClass.sscanf(strComRecv, "+KEEPALIVE:", 4, ref Data, WidthofData) == 4)
                    {
                        for (int i = 0; i < 4; i++)
                            LoadParData[i] = Data[i];
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                            LoadParData[i] = "-1";
                        strError += "\r\n【未读取到 串口1 心跳 参数】\r";
                    }

                    HeartInformation1.BeginInvoke(new delegateStringArry(LoadSerialHeartParmeterControls), new object[] { LoadParData });  //读取
                }


                {
                    //串口1 轮询字符串
                    string[] S2Data = new string[10];
                    // Both arrays are new here, and the loop sets each of the ten slots, so the
                    // loader always receives ten values.
                    bool[] BoolData = new bool[10];
                    string strPollStr = "";
                    // Poll strings are numbered 1 to 10 in the reply and stored at positions 0 to
                    // 9. A missing entry becomes "-1" and is left unchecked.
                    for (int i = 1; i <= 10; i++)
                    {
                        // The index and a comma are part of the search tag, so "+POLLSTR:3," finds
                        // only the third string. Its two fields, the enable flag and the text,
                        // land in slot 2.
                        strPollStr = "+POLLSTR:" + i.ToString() + ",";
                        Array.Clear(Data, 0, 10);//轮循 字符串
                        WidthofData[0] = 1;
                        // A failed parse adds nothing to strError, so missing poll strings are not
                        // reported.
                        if (ScanfClass.sscanf(strComRecv, strPollStr, 2, ref Data, WidthofData) == 2)
                        {
                            S2Data[i - 1] = Data[1];
                            BoolData[i - 1] = MyConvert.StringToBool(Data[0]);
                        }
                        else
                        {
                            S2Data[i - 1] = "-1";
                            BoolData[i - 1] = false;
                        }
                    }
                    // This is queued before the poll enable loader below, so the check boxes are
                    // set earlier in the queue than the polling state.
                    S2PollStr1.BeginInvoke(new delegateBoolArryStringArry(LoadPollStrParmeter), new object[] { BoolData, S2Data });  //读取
                }


                {
                    //串口1 轮询使能
                    string[] Datatemp = new string[10];

                    Array.Clear(Data, 0, 10);//轮循 字符串
                    WidthofData[0] = 10;
                    // Slot 0 is read as the poll enable index and slot 1 as the poll time text,
                    // the order LoadPollEnabledParmeterControls uses.
                    if (ScanfClass.sscanf(strComRecv, "+POLL:", 2, ref Data, WidthofData) == 2)
                    {
                        Datatemp[0] = Data[0];
                        Datatemp[1] = Data[1];
                    }
                    else
                    {
                        Datatemp[0] = "-1";
                        Datatemp[1] = "-1";
                    }
                    S2PollEn.BeginInvoke(new delegateStringArry(LoadPollEnabledParmeterControls), new object[] { Datatemp });
                }

				//+DTUCLOUD
				{
					string[] parameters = new string[4];

					Array.Clear(Data, 0, 10);//轮循 字符串
					// WidthofData[2] is not set here and still holds 10 from the SSID parse, while
					// entry 3 is set to 4.
					WidthofData[0] = 1;
					WidthofData[1] = 2;
					WidthofData[3] = 4;
					// The three DTUCLOUD fields are copied in order. Only the second and third are
					// shown on the form.
					if (ScanfClass.sscanf(strComRecv, "+DTUCLOUD:", 3, ref Data, WidthofData) == 3)
					{
						parameters[0] = Data[0];
						parameters[1] = Data[1];
						parameters[2] = Data[2];
						
					}
					else
					{
						parameters[0] = "-1";
						parameters[1] = "-1";
						parameters[3] = "-1";
					}
					NetWorkMode.BeginInvoke(new delegateStringArry(LoadCloudparmeter), new object[] { parameters });  //读取
				}

			}
            catch (Exception ex)
            {
                // The whole exception is printed, stack trace included. Groups queued before it
                // still reach the form.
                Printf(ex + "\r\n");
            }
            finally
            {
                // Errors gathered from all fields are printed once, even when an exception stopped
                // parsing partway through.
                if (strError != "")
                {
                    // Nothing is printed when every field parsed.
                    Printf(strError + "\r\n");
                }
            }

        }
        //*********************************************************
        //
        //读取参数 显示 WIFI STA 
        //
        //*********************************************************
        private void LoadSTALocalNetControls(string[] Data)
        {
            // Slot 0 picks the address mode. Slots 1 to 4 are the remaining address fields and
            // slot 5 is the MAC. All are set as plain text, so "-1" from a failed parse is shown
            // as it is.
            try
            {
                // Only "1" selects index 1. Any other value, including "-1", selects index 0.
                if (Data[0] == "1")
                {
                    STA.LocalNet[0].SelectedIndex = 1;
                }
                else
                {
                    STA.LocalNet[0].SelectedIndex = 0;
                }
                // Slots 1 to 5 go straight to the text controls.
                for (int i = 1; i < 6; i++)
                    STA.LocalNet[i].Text = Data[i];

            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
            
        }
        //*********************************************************
        //
        //读取参数 显示 WIFI AP以太网
        //
        //*********************************************************
        private void LoadAPLocalNetControls(string[] Data)
        {
            // Uses the same mapping as the STA loader, applied to AP.LocalNet. The array comes
            // from the APIPCONFIG and APMAC parses.
            try
            {
                if (Data[0] == "1")
                {
                    AP.LocalNet[0].SelectedIndex = 1;
                }
                else
                {
                    AP.LocalNet[0].SelectedIndex = 0;
                }
                for (int i = 1; i < 6; i++)
                    AP.LocalNet[i].Text = Data[i];

            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        //*********************************************************
        //
        //读取参数 显示 以太网
        //
        //*********************************************************
        private void LoadCommonNetAliveControls(string[] Data)
        {
            try
            {
                // Only 0 or 1 are accepted as indexes. Anything else, including "-1", clears the
                // selection.
                if ((Data[0] == "0") || (Data[0] == "1"))
                    F1CommonControls.NetControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                else
                    F1CommonControls.NetControls[0].SelectedIndex = -1;

                // Slots 1 to 3 hold the remaining NET fields and slot 4 holds the firmware string.
                for (int i = 1; i < 5; i++)
                    F1CommonControls.NetControls[i].Text = Data[i];

            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        //*********************************************************
        //
        //读取参数 显示 所有 波特率
        //
        //*********************************************************
        private void LoadSerialParmertControls(string[] Data)
        {
            try
            {
                // Slot 0 is written as text, so any value, "-1" included, is shown as it is.
                F1CommonControls.SerialControls[0].Text = Data[0];

                // "-1" passes this check and sets SelectedIndex to -1, which clears the selection.
                // A value of 2 or more also clears it. Text that is not a number throws, and the
                // catch below logs it.
                if (Convert.ToInt32(Data[1]) < 2)
                    F1CommonControls.SerialControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                else
                    F1CommonControls.SerialControls[1].SelectedIndex = -1;

                // For example, "2" selects index 2 in control 2, but it clears the selection in
                // control 1 or 3, whose limit is below 2.
                if (Convert.ToInt32(Data[2]) < 3)
                    F1CommonControls.SerialControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                else
                    F1CommonControls.SerialControls[2].SelectedIndex = -1;

                if (Convert.ToInt32(Data[3]) < 2)
                    F1CommonControls.SerialControls[3].SelectedIndex = Convert.ToInt32(Data[3]);
                else
                    F1CommonControls.SerialControls[3].SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        //*********************************************************
        //
        //读取参数 显示 所有网络参数
        //
        //*********************************************************
        private void LoadSerialNetParmertControls(int Index, string[] Data)
        {
            try
            {
                // GetParmeter passes 0 for the STATCPCFG values and 1 for APTCPCFG. Any index
                // other than 0 is treated as AP.
                if (Index == 0)
                {
                    // The STA branch converts slot 0 with no range check. "-1" sets index -1, and
                    // text that is not a number throws into the catch before slots 1 to 4 are
                    // shown.
                    STA.TargetNet[0].SelectedIndex = Convert.ToInt32(Data[0]);
                    for (int i = 1; i < 5; i++)
                        STA.TargetNet[i].Text = Data[i];
                }
                else
                {

                    // AP target mode accepts only 0 to 3, and any other value clears the
                    // selection.
                    if ((Data[0] == "0") || (Data[0] == "1") || (Data[0] == "2") || (Data[0] == "3"))
                        AP.TargetNet[0].SelectedIndex = Convert.ToInt32(Data[0]);
                    else
                        AP.TargetNet[0].SelectedIndex = -1;


                    for (int i = 1; i < 5; i++)
                        AP.TargetNet[i].Text = Data[i];

                }
            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        //*********************************************************
        //
        //读取参数 显示 所有注册包
        //
        //*********************************************************
        private void LoadSerialRegistParmeterControls(string[] Data)
        {
            try
            {
                // As with the serial settings, "-1" converts to -1 and clears the selection. The
                // upper limits 3, 3 and 2 match the accepted index ranges.
                if (Convert.ToInt32(Data[0]) < 3)
                    F1CommonControls.RegistControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                else
                    F1CommonControls.RegistControls[0].SelectedIndex = -1;
                if (Convert.ToInt32(Data[1]) < 3)
                    F1CommonControls.RegistControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                else
                    F1CommonControls.RegistControls[1].SelectedIndex = -1;
                if (Convert.ToInt32(Data[2]) < 2)
                    F1CommonControls.RegistControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                else
                    F1CommonControls.RegistControls[2].SelectedIndex = -1;
                F1CommonControls.RegistControls[3].Text = Data[3];

            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        //*********************************************************
        //
        //读取参数 显示 所有心跳包
        //
        //*********************************************************
        private void LoadSerialHeartParmeterControls(string[] Data)
        {
            // Both heartbeat selectors accept only 0 or 1; "-1", or 2 and above, clears them. A
            // slot that is not a number throws and skips the text slots after it.
            try
            {
                if (Convert.ToInt32(Data[0]) < 2)
                    F1CommonControls.HeartControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                else
                    F1CommonControls.HeartControls[0].SelectedIndex = -1;

                if (Convert.ToInt32(Data[1]) < 2)
                    F1CommonControls.HeartControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                else
                    F1CommonControls.HeartControls[1].SelectedIndex = -1;
                F1CommonControls.HeartControls[2].Text = Data[2];
                F1CommonControls.HeartControls[3].Text = Data[3];


            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        //*********************************************************
        //
        //读取参数 显示  轮询字符串
        //
        //*********************************************************
        private void LoadPollStrParmeter(bool[] boolArry, string[] Data)
        {
            try
            {
                // Both arrays must hold 10 entries, one for each poll string slot.
                for (int i = 0; i < 10; i++)
                {
                    F1CommonControls.PollStrEnControls[i].Checked = boolArry[i];
                    F1CommonControls.PollStrControls[i].Text = Data[i];
                }

            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        private void LoadPollEnabledParmeterControls(string[] Data)
        {
            // Slot 0 goes to S2PollEn with the same 0-or-1 limit as the other selectors. Slot 1 is
            // the poll time text.
            try
            {
                if (Convert.ToInt32(Data[0]) < 2)
                    S2PollEn.SelectedIndex = Convert.ToInt32(Data[0]);
                else
                    S2PollEn.SelectedIndex = -1;
                S2PollTime.Text = Data[1];
            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }

        }
		//*********************************************************
		//
		//读取参数 显示  云平台
		//
		//*********************************************************
		private void LoadCloudparmeter(string[] Data)
		{
			// The catch is empty, so a failure here is not printed, unlike the other loaders.
			try
			{
				// Slot 0 is not shown; only slots 1 and 2 are put on the form.
				DTUCloudID.Text = Data[1];
				DTUCloudPassword.Text = Data[2];
			}
			catch
			{ }
		}
		//*********************************************************
		//
		//读取参数 显示  WIFI
		//
		//*********************************************************
        private void LoadSSIDParmeterControls(string[] Data)
        {
            // Slot 0 is the Wi-Fi mode selection. Any value other than "0" or "1", such as the
            // "-1" from a failed parse, clears it.
            if ((Data[0] == "0") || (Data[0] == "1"))
                STA.WiFi[0].SelectedIndex = Convert.ToInt32(Data[0]);
            else
                STA.WiFi[0].SelectedIndex = -1;

            // Slots 1 and 2 are shown as text, so "-1" appears as it is after a failed SSID parse.
            STA.WiFi[1].Text = Data[1];
            STA.WiFi[2].Text = Data[2];

            // The calls are queued, so the STA SSID and password just set are copied to the AP
            // fields after this method returns.
            WIFISSID.BeginInvoke(new delegatestring(Equal_StaSSID_And_ApSSID), new object[] { WIFISSID.Text });
            // WIFISSID.Text and WIFIPassword.Text are read when each BeginInvoke is called, not
            // when the queued call runs.
            WIFIPassword.BeginInvoke(new delegatestring(Equal_StaWifiPassword_And_ApWifiPassword), new object[] { WIFIPassword.Text });
        }
        //*********************************************************
        //
        // 轮询
        //
        //*********************************************************
        private void S2PollEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enable state is applied through BeginInvoke, so it runs after this event handler
            // has finished.
            S2PollEn.BeginInvoke(new delegateBoolState(ChangePollStrEnabledState), new object[] { MyConvert.IntToBool(S2PollEn.SelectedIndex) });
        }


        /// <summary>
        /// Applies the polling on/off state to the poll time box and to all ten poll string rows.
        /// The state comes from S2PollEn's index through IntToBool.
        /// </summary>
        private void ChangePollStrEnabledState(bool state)
        {
            try
            {
                // The poll time box follows the state directly, with no check per row.
                S2PollTime.Enabled = state;

                for (int i = 0; i < 10; i++)
                {
                    // With polling on, each string box follows its own check box. With polling
                    // off, the check boxes and the strings are all disabled.
                    if (state)
                    {
                        F1CommonControls.PollStrEnControls[i].Enabled = true;
                        // While polling is on, the row's check box decides whether its string box
                        // is enabled.
                        if (F1CommonControls.PollStrEnControls[i].Checked)
                            F1CommonControls.PollStrControls[i].Enabled = true;
                        else
                            F1CommonControls.PollStrControls[i].Enabled = false;
                    }
                    else
                    {
                        // With polling off, both parts of each row are disabled but the checked
                        // state is kept. Turning polling back on restores each row from its box.
                        F1CommonControls.PollStrControls[i].Enabled = false;
                        F1CommonControls.PollStrEnControls[i].Enabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString());
            }
        }
        /// <summary>
        /// Applies one row's rule again after its check box changes: the string box is enabled
        /// exactly when the box is checked. The polling state is not consulted.
        /// </summary>
        private void PollStrEnabledChangeD(int Number)
        {
            try
            {
                if (F1CommonControls.PollStrEnControls[Number].Checked)
                    F1CommonControls.PollStrControls[Number].Enabled = true;
                else
                    F1CommonControls.PollStrControls[Number].Enabled = false;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString());
            }
        }
        /// <summary>
        /// Each of the ten check box handlers passes its own zero-based row, so S2PollStrEn1 maps
        /// to row 0 and S2PollStrEn10 to row 9.
        /// </summary>
        private void S2PollStrEn1_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn1.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 0 });
        }
        private void S2PollStrEn2_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn2.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 1 });
        }
        private void S2PollStrEn3_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn3.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 2 });
        }

        private void S2PollStrEn4_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn4.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 3 });
        }

        private void S2PollStrEn5_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn5.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 4 });
        }

        private void S2PollStrEn6_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn6.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 5 });
        }

        private void S2PollStrEn7_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn7.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 6 });
        }

        private void S2PollStrEn8_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn8.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 7 });
        }

        private void S2PollStrEn9_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn9.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 8 });
        }

        private void S2PollStrEn10_CheckedChanged(object sender, EventArgs e)
        {
            S2PollStrEn10.BeginInvoke(new delegateint(PollStrEnabledChangeD), new object[] { 9 });
        }
        /// <summary>
        /// mode is the selected index of RegistMode1. A value of -1, meaning nothing selected,
        /// takes the else branch and enables controls 1 to 3.
        /// </summary>
        private void ChangeRegistEnabled(int mode)
        {
            try
            {
                // Mode 0 disables controls 1 to 3. Control 0 stays enabled so the mode can be
                // changed back.
                if (mode == 0)
                {
                    for (int i = 1; i < 4; i++)
                        F1CommonControls.RegistControls[i].Enabled = false;
                }
                else
                {
                    for (int i = 1; i < 4; i++)
                        F1CommonControls.RegistControls[i].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString());
            }
        }

        private void RegistMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is read now and passed to the queued call, so a later change
            // before that call runs does not alter this one.
            RegistMode1.BeginInvoke(new delegateint(ChangeRegistEnabled), new object[] { RegistMode1.SelectedIndex });
        }

        private void HeartEn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queues DelegateComboBoxArryEnabled with the heartbeat control array, HeartEn1's
            // index converted through IntToBool, and the values 1 and 3.
            HeartEn1.BeginInvoke(new delegateComboBoxArryBool(DelegateComboBoxArryEnabled), new object[] { F1CommonControls.HeartControls, MyConvert.IntToBool(HeartEn1.SelectedIndex), 1, 3 });
        }
    }

}
