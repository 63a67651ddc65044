/*
 * Reads a configuration text into the basic (bOP), serial-port (cOP) and channel (chnOP) parameter
 * objects, and writes those objects out to a text file. Import goes through
 * ConvertStringToControl, which runs one regular expression per section over the whole text,
 * collects a line for each section that fails to match, prints that report through printInfo and
 * then refreshes the basic page and the channel or port page that frmIndex selects. Export starts
 * at button3_Click, which launches OutPutParmeterFunction on a new thread. That method hands the
 * save dialog and the file write to the UI thread with BeginInvoke, and ConvertControlToString
 * produces the text. Both paths share the isThreadAlive flag: export checks it before starting a
 * thread and both paths clear it when they finish, so a click is ignored while it is set.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S2 : Form
    {
        /// <summary>
        /// 字符串解析
        /// </summary>
        /// <param name="Str">接收到的数据</param>
        private void ConvertStringToControl(string Str)
        {
            // Each section is searched for on its own, anywhere in the text. Match returns the
            // first occurrence, so if a key appears twice the earlier one wins. A section that
            // does not match leaves the previous values as they were and only adds a line to the
            // report.
            try
            {
                // reg and match are reused by every section; a new Regex is built each time
                // because the port and channel keys embed the index number.
                Regex reg;
                Match match;
                // All spaces are removed before any pattern runs. The patterns therefore contain
                // no spaces, and every captured value comes back without its spaces, including
                // passwords, topics and URLs. Line breaks are kept, and the multi-line patterns
                // below rely on each part being separated by exactly "\r\n".
                string resultStr = Str.Replace(" ", "");
                // Each failed section appends a line that starts with "\r\n", so a non-empty
                // report always begins with a line break.
                string strFlag = "";
                // The text groups are greedy and may contain commas. The engine backtracks until
                // four digit runs follow, so "A,B,1,2,3,4" yields A, B, 1, 2, 3 and 4. The digit
                // runs may be empty, and they are stored as text without conversion.
                reg = new Regex(@"产品信息=([^\r\n]*),([^\r\n]*),(\d*),(\d*),(\d*),(\d*)");
                // Match scans the whole text, so the order of sections in the text does not matter
                // to this method.
                match = reg.Match(resultStr);
                if (match.Success == true)
                {
                    // The groups map in order to device id, version, IMEI, ICCID, IMSI and CSQ;
                    // for example "产品信息=D1,V2,861,898,460,25" gives "D1", "V2", "861", "898",
                    // "460" and "25".
                    bOP.TxtDeviceId = match.Groups[1].Value;
                    bOP.TxtVersion = match.Groups[2].Value;
                    bOP.TxtIMEI = match.Groups[3].Value;
                    bOP.TxtICCID = match.Groups[4].Value;
                    bOP.TxtIMSI = match.Groups[5].Value;
                    bOP.TxtCSQ = match.Groups[6].Value;
                }
                else
                    strFlag += "\r\n 产品信息读取失败";
                // Every field is (\d*), so "网络保活参数=,,,," still matches and sets all five
                // keep-alive values to empty strings; no range is checked here.
                reg = new Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*),(\d*)");
                match = reg.Match(resultStr);
                if (match.Success == true)
                {
                    bOP.TxtRelinkTime = match.Groups[1].Value;
                    bOP.TxtDsctime = match.Groups[2].Value;
                    bOP.TxtPortTime = match.Groups[3].Value;
                    bOP.TxtAckTime = match.Groups[4].Value;
                    bOP.TxtRestTime = match.Groups[5].Value;
                }
                else
                    strFlag += "\r\n 网络保活参数读取失败";
                // The three text groups are greedy, so extra commas go to the earliest group:
                // "APN参数=cmnet,a,b,c,1" gives point "cmnet,a", account "b", password "c" and mode
                // 1.
                reg = new Regex(@"APN参数=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                match = reg.Match(resultStr);
                if (match.Success == true)
                {
                    bOP.TxtApnPoint = match.Groups[1].Value;
                    bOP.TxtApnAccount = match.Groups[2].Value;
                    bOP.TxtApnPwd = match.Groups[3].Value;
                    // Each (\d) group is exactly one digit, so this and the other single-digit
                    // conversions give 0 to 9 and cannot throw; a two-digit value either makes the
                    // section fail or is cut to its first digit, depending on what follows it.
                    bOP.CboApnEncryptMOde = Convert.ToInt32(match.Groups[4].Value);
                }
                else
                    strFlag += "\r\n APN参数读取失败";
                // The number group is greedy, so the mode is the digit after the last comma that
                // is followed by a digit; "短信透传=138,1" gives number "138" and mode 1.
                reg = new Regex(@"短信透传=([^\r\n]*),(\d)");
                match = reg.Match(resultStr);
                if (match.Success == true)
                {
                    bOP.TxtPhoneNumber = match.Groups[1].Value;
                    bOP.CboMessageMode = Convert.ToInt32(match.Groups[2].Value);
                }
                else
                    strFlag += "\r\n 短信透传读取失败";
                // Only single digits are accepted, so one missing or non-digit field fails the
                // whole section and none of the five values is set.
                reg = new Regex(@"其它参数=(\d),(\d),(\d),(\d),(\d)");
                match = reg.Match(resultStr);
                if (match.Success == true)
                {
                    bOP.CboCacheSaveMode = Convert.ToInt32(match.Groups[1].Value);
                    bOP.CboChannelProcotol = Convert.ToInt32(match.Groups[2].Value);
                    bOP.CboATReadyReport = Convert.ToInt32(match.Groups[3].Value);
                    bOP.CboConnectReport = Convert.ToInt32(match.Groups[4].Value);
                    bOP.CboRCmdCloudEn = Convert.ToInt32(match.Groups[5].Value);
                }
                else
                    strFlag += "\r\n 其它参数读取失败";
                // The channel is one digit; the four text groups are greedy, so "加密证书=1,a,b,c,d,e"
                // gives CA "a,b", client "c", key "d" and password "e".
                reg = new Regex(@"加密证书=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                match = reg.Match(resultStr);
                if (match.Success == true)
                {
                    bOP.CboCertificateChannel = Convert.ToInt32(match.Groups[1].Value);
                    bOP.TxtCaCrt = match.Groups[2].Value;
                    bOP.TxtClientCrt = match.Groups[3].Value;
                    bOP.TxtClientKeyCrt = match.Groups[4].Value;
                    bOP.TxtClientPwd = match.Groups[5].Value;
                }
                else
                    strFlag += "\r\n 加密证书读取失败";
                // Serial-port sections are numbered from 1, so index i reads the keys that carry i
                // + 1.
                for (int i = 0; i < cNum; i++)
                {
                    // The comma after the number is part of the key, so "=1," cannot match the
                    // line for port 10 ("=10,").
                    reg = new Regex(@"串口参数=" + (i + 1) + @",(\d),(\d),(\d),(\d)");
                    // A port with no section in the text keeps its earlier values and only adds a
                    // failure line.
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        cOP[i].CboBaudrate = Convert.ToInt32(match.Groups[1].Value);
                        cOP[i].CboDataLen = Convert.ToInt32(match.Groups[2].Value);
                        cOP[i].CboStopBit = Convert.ToInt32(match.Groups[3].Value);
                        cOP[i].CboParity = Convert.ToInt32(match.Groups[4].Value);
                    }
                    else
                        strFlag += "\r\n 串口" + (i + 1) + " 串口参数读取失败";
                    // Only one digit follows the port number, so the collect mode is 0 to 9.
                    reg = new Regex(@"采集设置=" + (i + 1) + @",(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        cOP[i].CboCollectMode = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        strFlag += "\r\n 串口" + (i + 1) + " 采集设置读取失败";
                    // The key line holds the poll time and is followed by exactly 20 lines of
                    // "enable,command,crc". Row k (0 to 19) lands in groups 3k+2, 3k+3 and 3k+4,
                    // so row 19 uses groups 59, 60 and 61. With fewer than 20 rows, or any other
                    // line ending, the whole section fails and no row is set.
                    reg = new Regex(@"自定义轮询定时上报=" + (i + 1) + @",(\d*)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        // The poll time is (\d*), so it may be empty and is stored as text.
                        cOP[i].TxtPollTime = match.Groups[1].Value;
                        // Only the digit "1" counts as true. A 0 or any other digit gives false,
                        // for both en and crc.
                        cOP[i].en[0] = (match.Groups[2].Value == "1");
                        // The command group is greedy within its own line, so commas inside a
                        // command stay in it: the row "1,01,03,1" gives enable true, command
                        // "01,03" and crc true.
                        cOP[i].str[0] = match.Groups[3].Value;
                        cOP[i].crc[0] = (match.Groups[4].Value == "1");
                        cOP[i].en[1] = (match.Groups[5].Value == "1");
                        cOP[i].str[1] = match.Groups[6].Value;
                        cOP[i].crc[1] = (match.Groups[7].Value == "1");
                        cOP[i].en[2] = (match.Groups[8].Value == "1");
                        cOP[i].str[2] = match.Groups[9].Value;
                        cOP[i].crc[2] = (match.Groups[10].Value == "1");
                        cOP[i].en[3] = (match.Groups[11].Value == "1");
                        cOP[i].str[3] = match.Groups[12].Value;
                        cOP[i].crc[3] = (match.Groups[13].Value == "1");
                        cOP[i].en[4] = (match.Groups[14].Value == "1");
                        cOP[i].str[4] = match.Groups[15].Value;
                        cOP[i].crc[4] = (match.Groups[16].Value == "1");
                        cOP[i].en[5] = (match.Groups[17].Value == "1");
                        cOP[i].str[5] = match.Groups[18].Value;
                        cOP[i].crc[5] = (match.Groups[19].Value == "1");
                        cOP[i].en[6] = (match.Groups[20].Value == "1");
                        cOP[i].str[6] = match.Groups[21].Value;
                        cOP[i].crc[6] = (match.Groups[22].Value == "1");
                        cOP[i].en[7] = (match.Groups[23].Value == "1");
                        cOP[i].str[7] = match.Groups[24].Value;
                        cOP[i].crc[7] = (match.Groups[25].Value == "1");
                        cOP[i].en[8] = (match.Groups[26].Value == "1");
                        cOP[i].str[8] = match.Groups[27].Value;
                        cOP[i].crc[8] = (match.Groups[28].Value == "1");
                        cOP[i].en[9] = (match.Groups[29].Value == "1");
                        cOP[i].str[9] = match.Groups[30].Value;
                        cOP[i].crc[9] = (match.Groups[31].Value == "1");
                        cOP[i].en[10] = (match.Groups[32].Value == "1");
                        cOP[i].str[10] = match.Groups[33].Value;
                        cOP[i].crc[10] = (match.Groups[34].Value == "1");
                        cOP[i].en[11] = (match.Groups[35].Value == "1");
                        cOP[i].str[11] = match.Groups[36].Value;
                        cOP[i].crc[11] = (match.Groups[37].Value == "1");
                        cOP[i].en[12] = (match.Groups[38].Value == "1");
                        cOP[i].str[12] = match.Groups[39].Value;
                        cOP[i].crc[12] = (match.Groups[40].Value == "1");
                        cOP[i].en[13] = (match.Groups[41].Value == "1");
                        cOP[i].str[13] = match.Groups[42].Value;
                        cOP[i].crc[13] = (match.Groups[43].Value == "1");
                        cOP[i].en[14] = (match.Groups[44].Value == "1");
                        cOP[i].str[14] = match.Groups[45].Value;
                        cOP[i].crc[14] = (match.Groups[46].Value == "1");
                        cOP[i].en[15] = (match.Groups[47].Value == "1");
                        cOP[i].str[15] = match.Groups[48].Value;
                        cOP[i].crc[15] = (match.Groups[49].Value == "1");
                        cOP[i].en[16] = (match.Groups[50].Value == "1");
                        cOP[i].str[16] = match.Groups[51].Value;
                        cOP[i].crc[16] = (match.Groups[52].Value == "1");
                        cOP[i].en[17] = (match.Groups[53].Value == "1");
                        cOP[i].str[17] = match.Groups[54].Value;
                        cOP[i].crc[17] = (match.Groups[55].Value == "1");
                        cOP[i].en[18] = (match.Groups[56].Value == "1");
                        cOP[i].str[18] = match.Groups[57].Value;
                        cOP[i].crc[18] = (match.Groups[58].Value == "1");
                        cOP[i].en[19] = (match.Groups[59].Value == "1");
                        cOP[i].str[19] = match.Groups[60].Value;
                        cOP[i].crc[19] = (match.Groups[61].Value == "1");
                    }
                    else
                        strFlag += "\r\n 串口" + (i + 1) + " 自定义轮询定时上报读取失败";
                    // The packet mode is one digit; the publish time and ask interval are digit
                    // strings that may be empty and are stored unconverted.
                    reg = new Regex(@"数据点采集JSON上报=" + (i + 1) + @",(\d),(\d*),(\d*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        cOP[i].CboJsonPacketMode = Convert.ToInt32(match.Groups[1].Value);
                        cOP[i].TxtPubTime = match.Groups[2].Value;
                        cOP[i].TxtAskInterval = match.Groups[3].Value;
                    }
                    else
                        strFlag += "\r\n 串口" + (i + 1) + " 数据点采集JSON上报读取失败";
                }
                // Channel sections are numbered from 1 in the same way, so index i reads the keys
                // that carry i + 1.
                for (int i = 0; i < chanNum; i++)
                {
                    // Three single digits follow the channel number; a non-digit in any of them
                    // fails the whole section.
                    reg = new Regex(@"工作模式=" + (i + 1) + @",(\d),(\d),(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboWorkMode = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].CboDeputyEn = Convert.ToInt32(match.Groups[2].Value);
                        chnOP[i].CboSSL = Convert.ToInt32(match.Groups[3].Value);
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 工作模式读取失败";
                    reg = new Regex(@"目标服务器=" + (i + 1) + @",(\d),(\d*)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboIsUdp = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].TxtTcpPort = match.Groups[2].Value;
                        chnOP[i].TxtTcpIp = match.Groups[3].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 目标服务器读取失败";
                    // Same layout as the target-server section: digit and port on the key line,
                    // and the whole next line becomes the backup address through group 3.
                    reg = new Regex(@"备用服务器参数=" + (i + 1) + @",(\d),(\d*)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].Cbo2IsUdp = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].Txt2TcpPort = match.Groups[2].Value;
                        chnOP[i].Txt2TcpIp = match.Groups[3].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 备用服务器参数读取失败";
                    // The IP is on the key line. Port, user name, password and client ID follow on
                    // the next line, separated by commas.
                    reg = new Regex(@"MQTT连接参数=" + (i + 1) + @",([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                    // Group 1 takes the whole first line, so groups 2 to 4 are empty and unused;
                    // on the second line group 5 is greedy, so "1883,u,p,a,b" would give port
                    // "1883,u", user "p", password "a" and client "b".
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtMqttIp = match.Groups[1].Value;
                        chnOP[i].TxtMqttPort = match.Groups[5].Value;
                        chnOP[i].TxtMqttUName = match.Groups[6].Value;
                        chnOP[i].TxtMqttUPwd = match.Groups[7].Value;
                        chnOP[i].TxtMqttClient = match.Groups[8].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " MQTT连接参数读取失败";
                    // Same layout as the MQTT section above, with the address from group 1 and
                    // port, user, password and client ID from groups 5 to 8.
                    reg = new Regex(@"备用MQTT连接参数=" + (i + 1) + @",([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtDeputyMqttIp = match.Groups[1].Value;
                        chnOP[i].TxtDeputyMqttPort = match.Groups[5].Value;
                        chnOP[i].TxtDeputyMqttUName = match.Groups[6].Value;
                        chnOP[i].TxtDeputyMqttUPwd = match.Groups[7].Value;
                        chnOP[i].TxtDeputyMqttClientId = match.Groups[8].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 备用MQTT连接参数读取失败";
                    // Both groups are greedy text, so extra commas stay in the ID and the password
                    // is the text after the last comma; "云参数=1,dev,pw" gives ID "dev" and password
                    // "pw".
                    reg = new Regex(@"云参数=" + (i + 1) + @",([^\r\n]*),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtDtuId = match.Groups[1].Value;
                        chnOP[i].TxtDtuPwd = match.Groups[2].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 云参数读取失败";
                    reg = new Regex(@"HTTP参数=" + (i + 1) + @",(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboIsGet = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].TxtHttpUrl = match.Groups[2].Value;
                        chnOP[i].CboIsReturnHead = Convert.ToInt32(match.Groups[3].Value);
                        chnOP[i].CboIsKeepLink = Convert.ToInt32(match.Groups[4].Value);
                        chnOP[i].TxtHttpHead = match.Groups[5].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " HTTP参数读取失败";
                    // Three lines are read: four text fields and a server-mode digit on the key
                    // line, the address as a whole line in group 6 (groups 7 to 9 match empty),
                    // and the port digits on the third line in group 10.
                    reg = new Regex(@"阿里云直连=" + (i + 1) + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n(\d*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtAlyProductKey = match.Groups[1].Value;
                        chnOP[i].TxtAlyDeviceSecret = match.Groups[2].Value;
                        chnOP[i].TxtAlyDeviceName = match.Groups[3].Value;
                        chnOP[i].TxtAlyRegionId = match.Groups[4].Value;
                        chnOP[i].CboAlyServerMode = Convert.ToInt32(match.Groups[5].Value);
                        chnOP[i].TxtAlyIp = match.Groups[6].Value;
                        chnOP[i].TxtAlyPort = match.Groups[10].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 阿里云直连读取失败";
                    // Same three-line layout with one text field fewer, so the address is in group
                    // 5 and the port in group 9.
                    reg = new Regex(@"ONENET直连=" + (i + 1) + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n(\d*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtOneNetUName = match.Groups[1].Value;
                        chnOP[i].TxtOneNetClientId = match.Groups[2].Value;
                        chnOP[i].TxtOneNetProductKey = match.Groups[3].Value;
                        chnOP[i].CboOneNetServerMode = Convert.ToInt32(match.Groups[4].Value);
                        chnOP[i].TxtOneNetIp = match.Groups[5].Value;
                        chnOP[i].TxtOneNetPort = match.Groups[9].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " ONENET直连读取失败";
                    // Five pairs of subscription flag and topic share one line. Pair n (0 to 4)
                    // fills groups 2n+1 and 2n+2.
                    reg = new Regex(@"订阅参数=" + (i + 1) + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboSub[0] = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].TxtSTopic[0] = match.Groups[2].Value;
                        chnOP[i].CboSub[1] = Convert.ToInt32(match.Groups[3].Value);
                        chnOP[i].TxtSTopic[1] = match.Groups[4].Value;
                        chnOP[i].CboSub[2] = Convert.ToInt32(match.Groups[5].Value);
                        chnOP[i].TxtSTopic[2] = match.Groups[6].Value;
                        chnOP[i].CboSub[3] = Convert.ToInt32(match.Groups[7].Value);
                        chnOP[i].TxtSTopic[3] = match.Groups[8].Value;
                        chnOP[i].CboSub[4] = Convert.ToInt32(match.Groups[9].Value);
                        chnOP[i].TxtSTopic[4] = match.Groups[10].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 订阅参数读取失败";
                    // Groups 1 to 4 hold two flag and topic pairs. Groups 5 to 8 hold two flag and
                    // division-string pairs.
                    reg = new Regex(@"推送参数=" + (i + 1) + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboPub[0] = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].TxtPTopic[0] = match.Groups[2].Value;
                        chnOP[i].CboPub[1] = Convert.ToInt32(match.Groups[3].Value);
                        chnOP[i].TxtPTopic[1] = match.Groups[4].Value;
                        chnOP[i].CboPubDivision[0] = Convert.ToInt32(match.Groups[5].Value);
                        chnOP[i].TxtPubDivisionStr[0] = match.Groups[6].Value;
                        chnOP[i].CboPubDivision[1] = Convert.ToInt32(match.Groups[7].Value);
                        chnOP[i].TxtPubDivisionStr[1] = match.Groups[8].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 推送参数读取失败";
                    // The heartbeat text is greedy, so it is everything before the last three
                    // single-digit fields on the line.
                    reg = new Regex(@"协议参数=" + (i + 1) + @",([^\r\n]*),(\d),(\d),(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtMqttHeart = match.Groups[1].Value;
                        chnOP[i].CboCleanssion = Convert.ToInt32(match.Groups[2].Value);
                        chnOP[i].CboPubRetain = Convert.ToInt32(match.Groups[3].Value);
                        chnOP[i].CboTopicFilter = Convert.ToInt32(match.Groups[4].Value);
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 协议参数读取失败";
                    // Topic and message are both greedy text, so extra commas go to the topic; QoS
                    // and retain are the last two single digits.
                    reg = new Regex(@"遗嘱参数=" + (i + 1) + @",([^\r\n]*),([^\r\n]*),(\d),(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtWillTopic = match.Groups[1].Value;
                        chnOP[i].TxtWillMessage = match.Groups[2].Value;
                        chnOP[i].CboWillQos = Convert.ToInt32(match.Groups[3].Value);
                        chnOP[i].CboWillRetain = Convert.ToInt32(match.Groups[4].Value);
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 遗嘱参数读取失败";
                    // Three single digits come first; the registration data is the rest of the
                    // line and may be empty.
                    reg = new Regex(@"注册包=" + (i + 1) + @",(\d),(\d),(\d),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboRegistSendMode = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].CboRegistInfo = Convert.ToInt32(match.Groups[2].Value);
                        chnOP[i].CboRegistIsHex = Convert.ToInt32(match.Groups[3].Value);
                        chnOP[i].TxtRegistData = match.Groups[4].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 注册包读取失败";
                    // The data group is greedy, so "心跳包=1,ab,1,60" gives data "ab", hex flag 1 and
                    // time "60"; the time is taken as text, not digits.
                    reg = new Regex(@"心跳包=" + (i + 1) + @",([^\r\n]*),(\d),([^\r\n]*)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].TxtHeartData = match.Groups[1].Value;
                        chnOP[i].CboHeartIsHex = Convert.ToInt32(match.Groups[2].Value);
                        chnOP[i].TxtHeartTime = match.Groups[3].Value;
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 心跳包读取失败";
                    // Two single digits after the channel number; any other form fails the
                    // section.
                    reg = new Regex(@"数据转换=" + (i + 1) + @",(\d),(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].CboTcpModbus = Convert.ToInt32(match.Groups[1].Value);
                        chnOP[i].CboServerHex = Convert.ToInt32(match.Groups[2].Value);
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " 数据转换读取失败";
                    // The URL is greedy, so the format is the digit after the last comma on the
                    // line that is followed by a digit.
                    reg = new Regex(@"WEBSOCKET参数=" + (i + 1) + @",([^\r\n]*),(\d)");
                    match = reg.Match(resultStr);
                    if (match.Success == true)
                    {
                        chnOP[i].HTTPURL2 = match.Groups[1].Value;
                        chnOP[i].CboWebFormat = Convert.ToInt32(match.Groups[2].Value);
                    }
                    else
                        strFlag += "\r\n 通道" + (i + 1) + " WEBSOCKET参数读取失败";
                }

                // The read and import paths share these messages, so the verb is swapped here.
                // When every section matched, strFlag is empty and an empty string is printed.
                printInfo(strFlag.Replace("读取", "导入"));
                // Only the channel (pages 1 to 4) or the port (pages 5 and 6) currently shown is refreshed.
                if (frmIndex >= 1 && frmIndex <= 4) UC894DChannel.RefreshControl(chnOP[frmIndex - 1]);
                // frmIndex 5 maps to cOP[0] and 6 to cOP[1]; any other value refreshes neither the
                // channel nor the port page.
                if (frmIndex >= 5 && frmIndex <= 6) UC894DCollect.RefreshControl(cOP[frmIndex - 5]);
                // The basic page is refreshed on every run that reaches this point, whichever page
                // is shown.
                UC894DBasic.RefreshControl(bOP);
            }
            catch (Exception ee)
            {
                // An exception stops parsing at the section where it occurs. Values already
                // assigned stay, later sections are skipped, and no control is refreshed.
                printInfo("\r\n ConvertStringToControl" + ee.Message.ToString());
            }
            finally
            {
                // Clearing the flag here lets the next import or export start, whether or not
                // parsing succeeded.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Starts an export; the work runs on a new thread whose object is kept in thdTrigger.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The flag keeps a second run from starting while one is in progress. It is cleared in
            // the finally of the method the thread runs.
            if (!isThreadAlive)
            {
                isThreadAlive = true;
                thdTrigger = new Thread(new ThreadStart(OutPutParmeterFunction));
                thdTrigger.Start();
            }
        }

        /// <summary>
        /// GetNowParameter runs with the current page index before the three parameter sets are
        /// passed to uc894DExport.ToText, so whatever it updates ends up in the exported text.
        /// </summary>
        private string ConvertControlToString()
        {
            GetNowParameter(frmIndex);
            return uc894DExport.ToText(bOP, cOP, chnOP, true);
        }

        /// <summary>
        /// Runs on the worker thread started by button3_Click; all dialog, file and message-box
        /// work is marshalled to the UI thread.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // BeginInvoke only queues the delegate and returns at once, so this worker thread
                // ends and the finally below clears isThreadAlive while the save dialog may still
                // be open. An exception thrown inside the delegate is handled inside the delegate,
                // not in the catch below.
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    Byte[] sendBuf = new Byte[50000];
                    string path = "";
                    // A new dialog is created for every export, and no filter or default extension
                    // is set on it here.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    // Cancelling the dialog is also reported as a failure.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is always appended to the chosen name, so "cfg" is saved as
                        // "cfg.txt".
                        path = saveFileDialog1.FileName + ".txt";
                        // FileMode.Create replaces any existing file with the same name.
                        FileStream fs = new FileStream(path, FileMode.Create);
                        fs.Seek(0, SeekOrigin.Begin);
                        // Encoding.Default is the machine's ANSI code page, so the Chinese keys
                        // are written in that code page and must be read back with the same one.
                        // This array replaces the 50000-byte buffer created above.
                        sendBuf = System.Text.Encoding.Default.GetBytes(ConvertControlToString());
                        fs.Write(sendBuf, 0, sendBuf.Length);
                        if (fs != null)
                        {
                            fs.Flush();
                            fs.Close();
                        }
                        // The success message is shown only after the file has been written,
                        // flushed and closed.
                        MessageBox.Show("导出成功！");
                    }
                    else
                        MessageBox.Show("导出失败！");
                    }
                    catch (Exception ee)
                    {
                        // A failure in the dialog, the text build or the file write ends up here
                        // on the UI thread, and no message box is shown for it.
                        printInfo("\r\n OutPutParmeterFunction" + ee.Message.ToString());
                    }
                }
                ));
            }
            catch (Exception ee)
            {
                // Reached only when BeginInvoke itself throws, for example when the form's window
                // handle does not exist, so nothing is queued and the flag is cleared here.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ee.Message.ToString());
            }
            finally
            {
                // Runs as soon as the delegate has been queued, so a new export can start before
                // the current dialog closes.
                isThreadAlive = false;
            }
        }
    }
}
