/*
 * Turns device settings text into form state and writes the current settings out to a text file.
 * ConvertStringToControl runs one regular expression per named section over the whole text. It
 * copies the captured groups into pFunction fields, adds a failure note for each section that does
 * not fit, then prints those notes and calls RefreshControl once. button2_Click starts a worker
 * thread only while isThreadAlive is false. That thread hands a save dialog and a file write to
 * the UI thread, and the write stores the string returned by ConvertControlToString. isThreadAlive
 * is the shared guard: button2_Click sets it, and the finally blocks of both methods clear it.
 */
namespace TALVEBEX
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Text;
    using System.Text.RegularExpressions;//用于正则表达式Regex
    using System.Threading;
    using System.IO;

    public partial class LAN272R : NormalFromClass
    {
        /// <summary>
        /// Each section is parsed on its own. A missing or malformed section only adds a "读取失败"
        /// note and leaves its pFunction fields as they were, so a partial file still updates the
        /// sections it does contain. Every pattern searches the whole text from the start rather
        /// than from where the previous section ended, and Regex.Match returns the first place the
        /// pattern fits.
        /// </summary>
        private void ConvertStringToControl(string Str)//将字符串转成控件参数
        {
            // A null Str makes the first Match throw ArgumentNullException, which the catch below
            // reports. Any exception skips the sections after it and RefreshControl, but fields
            // assigned before it stay set.
            try
            {
                Regex regex;
                Match match;
                // The text is matched as written, so values that hold spaces, such as a WiFi
                // SSID, password, topic or registration data, keep them.
                string oriStr = Str;
                // Collects one "\r\n …读取失败" line per section that does not match; it stays empty
                // when every section matches.
                String printStr = "";

                // The first five fields are exactly one digit each, so a value of 10 or more fails
                // the whole section. The sixth takes any run of digits, including none. For
                // example, "串口1参数=7,3,0,0,1,50" gives baudRate 7 and uartPacketTime "50".
                regex = new Regex("串口1参数=(\\d),(\\d),(\\d),(\\d),(\\d),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    // Convert.ToInt32 cannot fail on these groups because each one is a single
                    // digit.
                    pFunction.baudRate = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.dataLen = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.stopBit = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.parity = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.comboBoxUartPacket = Convert.ToInt32(match.Groups[5].Value);
                    // Kept as text, and it is "" when nothing follows the last comma.
                    pFunction.uartPacketTime = match.Groups[6].Value;
                }
                else
                    printStr += "\r\n 串口1参数读取失败";

                // Ports 2 and 3 use the same layout under their own keys, so a missing port leaves
                // only its own fields unchanged.
                regex = new Regex("串口2参数=(\\d),(\\d),(\\d),(\\d),(\\d),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.baudRate2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.dataLen2 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.stopBit2 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.parity2 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.comboBoxUartPacket2 = Convert.ToInt32(match.Groups[5].Value);
                    pFunction.uartPacketTime2 = match.Groups[6].Value;
                }
                else
                    printStr += "\r\n 串口2参数读取失败";

                regex = new Regex("串口3参数=(\\d),(\\d),(\\d),(\\d),(\\d),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.baudRate3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.dataLen3 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.stopBit3 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.parity3 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.comboBoxUartPacket3 = Convert.ToInt32(match.Groups[5].Value);
                    pFunction.uartPacketTime3 = match.Groups[6].Value;
                }
                else
                    printStr += "\r\n 串口3参数读取失败";

                // WorkMode must be a single digit; "工作参数=12" would store 1, since the pattern does
                // not need the line to end after the digit.
                regex = new Regex("工作参数=(\\d)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.WorkMode = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                    printStr += "\r\n 工作参数读取失败";

                // Five lines: a one-digit DHCP flag, then local IP, gateway, DNS and mask, one per
                // line, then a MAC in uppercase hex pairs joined by dashes. A lowercase or
                // colon-separated MAC fails the whole section. The dot runs are "\.*", so a dot
                // may be missing, but each line must still end in "\r\n".
                regex = new Regex("设备本地网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(([0-9A-F]{2})((-[0-9A-F]{2}){5}))");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.ComboBoxDHCP = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.lIp = match.Groups[2].Value + "." + match.Groups[3].Value + "." + match.Groups[4].Value + "." + match.Groups[5].Value;
                    pFunction.gw = match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value + "." + match.Groups[9].Value;
                    pFunction.dns = match.Groups[10].Value + "." + match.Groups[11].Value + "." + match.Groups[12].Value + "." + match.Groups[13].Value;
                    pFunction.sub = match.Groups[14].Value + "." + match.Groups[15].Value + "." + match.Groups[16].Value + "." + match.Groups[17].Value;
                    // Group 18 is the outer MAC group and holds the whole "XX-XX-XX-XX-XX-XX"
                    // text. Groups 19 to 21 are its inner pieces and are not used.
                    pFunction.mac = match.Groups[18].Value;
                }
                else
                    printStr += "\r\n 设备本地网络参数读取失败";

                // A target line is taken whole, an IP or a domain name, by its first group; the
                // three groups after it then match empty. The same holds below.
                regex = new Regex("客户端参数=([^\\r\\n]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n]*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*),(([0-9A-F]{2})((-[0-9A-F]{2}){5}))");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    // Only group 1 is stored for the target, so an IP or a host name passes
                    // through as typed.
                    pFunction.rClientTargetIp = match.Groups[1].Value;
                    // The analysed IP must be digits and dots; letters on that line fail the
                    // section.
                    pFunction.rClientAnalyseIp = match.Groups[5].Value + "." + match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value;
                    pFunction.rClientPort = match.Groups[9].Value;
                    pFunction.lClientPort = match.Groups[10].Value;
                    // Group 11 is the whole multicast MAC, counting groups from the client
                    // pattern's first parenthesis.
                    pFunction.macMulCast = match.Groups[11].Value;
                }
                else
                    printStr += "\r\n 客户端参数读取失败";

                // keepServerAlive is one digit, and lServerPort is any run of digits, possibly "".
                regex = new Regex("服务器参数=(\\d),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.keepServerAlive = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.lServerPort = match.Groups[2].Value;
                }
                else
                    printStr += "\r\n 服务器参数读取失败";

                // This has the same layout as the client section, done twice: target, analysed IP,
                // "remote,local" ports, then the same again for the second server.
                regex = new Regex("双服务器参数=([^\\r\\n]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n]*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.rDoubleTargetIP1 = match.Groups[1].Value;
                    pFunction.rDoubleAnalyseIp1 = match.Groups[5].Value + "." + match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value;
                    pFunction.rDoublePort1 = match.Groups[9].Value;
                    pFunction.lDoublePort1 = match.Groups[10].Value;
                    // The second target is built from groups 11 to 14, which accept only digits
                    // and dots, so a name on that line fails the whole section.
                    pFunction.rDoubleTarget2 = match.Groups[11].Value + "." + match.Groups[12].Value + "." + match.Groups[13].Value + "." + match.Groups[14].Value;
                    pFunction.rDoubleAnalyseIp2 = match.Groups[15].Value + "." + match.Groups[16].Value + "." + match.Groups[17].Value + "." + match.Groups[18].Value;
                    pFunction.rDoublePort2 = match.Groups[19].Value;
                    pFunction.lDoublePort2 = match.Groups[20].Value;
                }
                else
                    printStr += "\r\n 双服务器参数读取失败";

                // Both text fields are greedy and the port may be empty, so the split falls at the
                // last two commas that still leave a match. "abc,pwd,8080" gives id "abc",
                // password "pwd", port "8080", while "abc,p,w,8080" gives id "abc,p" and password
                // "w".
                regex = new Regex("云参数=([^\\r\\n]*),([^\\r\\n]*),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.cloudId = match.Groups[1].Value;
                    pFunction.cloudPassword = match.Groups[2].Value;
                    pFunction.lCloudPort = match.Groups[3].Value;
                }
                else
                    printStr += "\r\n 云参数读取失败";

                // This is a five-line block. The ports come first, then the broker address, whose
                // parts are split at the dots as the client target's are, then the numeric
                // analysed IP, then four comma-separated credential and topic fields, then the
                // publish topic, two one-digit flags and the heartbeat. The comma-separated text
                // fields cannot hold commas without shifting values between fields.
                regex = new Regex("MQTT参数=(\\d*),(\\d*)\\r\\n([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n]*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*)\\r\\n([^\\r\\n]*),(\\d),(\\d),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.MqttLocalPort = match.Groups[1].Value;
                    pFunction.MqttPort = match.Groups[2].Value;
                    pFunction.MqttIP = match.Groups[3].Value + "." + match.Groups[4].Value + "." + match.Groups[5].Value + "." + match.Groups[6].Value;
                    pFunction.AnalyseIp = match.Groups[7].Value + "." + match.Groups[8].Value + "." + match.Groups[9].Value + "." + match.Groups[10].Value;
                    pFunction.mqttuserid = match.Groups[11].Value;
                    pFunction.mqttpassword = match.Groups[12].Value;
                    pFunction.ClientID1 = match.Groups[13].Value;
                    pFunction.Subtxt1 = match.Groups[14].Value;
                    pFunction.pubtxt1 = match.Groups[15].Value;
                    // These two flags are the single digits after the publish topic, so each
                    // converts without error.
                    pFunction.cleardialog1 = Convert.ToInt32(match.Groups[16].Value);
                    pFunction.Keepdialog1 = Convert.ToInt32(match.Groups[17].Value);
                    // The heartbeat is the digit run after the last comma and may be "".
                    pFunction.Mqttheart = match.Groups[18].Value;
                }
                else
                    printStr += "\r\n MQTT参数读取失败";

                // Three one-digit fields, then the rest of the line as regisData, which may itself
                // hold commas and spaces.
                regex = new Regex("注册参数=(\\d),(\\d),(\\d),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.regisEn = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.sendMode = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.rDataType = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.regisData = match.Groups[4].Value;
                }
                else
                    printStr += "\r\n 注册参数读取失败";

                // heartData is greedy, so it ends at the line's last comma. "1,0,ab,cd,60" gives
                // heartData "ab,cd" and heartTime "60".
                regex = new Regex("心跳参数=(\\d),(\\d),([^\\r\\n]*),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.heartEn = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.hDataType = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.heartData = match.Groups[3].Value;
                    pFunction.heartTime = match.Groups[4].Value;
                }
                else
                    printStr += "\r\n 心跳参数读取失败";

                // The five timers are stored as text, unchecked, and each may be "" when two
                // commas are adjacent.
                regex = new Regex("网络保活参数=(\\d*),(\\d*),(\\d*),(\\d*),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.dsctime = match.Groups[1].Value;
                    pFunction.acktime = match.Groups[2].Value;
                    pFunction.porttime = match.Groups[3].Value;
                    pFunction.resttime = match.Groups[4].Value;
                    pFunction.relinkTime = match.Groups[5].Value;
                }
                else
                    printStr += "\r\n 网络保活参数读取失败";

                // version is greedy and stops only before the final four ",digit" fields.
                // "V1,2,1,0,1,0" gives version "V1,2" and netState 1.
                regex = new Regex("其它参数=([^\\r\\n]*),(\\d),(\\d),(\\d),(\\d)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.version = match.Groups[1].Value;
                    pFunction.netState = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.startState = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.restartLogState = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.CboCIPHead = Convert.ToInt32(match.Groups[5].Value);
                }
                else
                    printStr += "\r\n 其它参数读取失败";

                // tcpModbusEn is the single digit after the key.
                regex = new Regex("数据转换=(\\d)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.tcpModbusEn = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                    printStr += "\r\n 数据转换读取失败";

                // Eleven lines: a one-digit enable flag and the poll time, then ten lines of
                // "flag,text,flag". Each text group is greedy up to the last ",digit" on its line,
                // so "1,01 03,00,1" gives str1 "01 03,00" with crc1 true. All ten lines must be
                // present, or nothing in the block is taken.
                regex = new Regex("自定义轮询参数=(\\d),(\\d*)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)\\r\\n(\\d),([^\\r\\n]*),(\\d)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.pollEn = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.pollTime = match.Groups[2].Value;

                    // Only "1" sets a flag; "0" or any other digit clears it.
                    pFunction.str1En = match.Groups[3].Value == "1" ? true : false;
                    pFunction.str1 = match.Groups[4].Value;
                    pFunction.crc1 = match.Groups[5].Value == "1" ? true : false;
                    pFunction.str2En = match.Groups[6].Value == "1" ? true : false;
                    pFunction.str2 = match.Groups[7].Value;
                    pFunction.crc2 = match.Groups[8].Value == "1" ? true : false;
                    pFunction.str3En = match.Groups[9].Value == "1" ? true : false;
                    pFunction.str3 = match.Groups[10].Value;
                    pFunction.crc3 = match.Groups[11].Value == "1" ? true : false;
                    pFunction.str4En = match.Groups[12].Value == "1" ? true : false;
                    pFunction.str4 = match.Groups[13].Value;
                    pFunction.crc4 = match.Groups[14].Value == "1" ? true : false;
                    pFunction.str5En = match.Groups[15].Value == "1" ? true : false;
                    pFunction.str5 = match.Groups[16].Value;
                    pFunction.crc5 = match.Groups[17].Value == "1" ? true : false;
                    pFunction.str6En = match.Groups[18].Value == "1" ? true : false;
                    pFunction.str6 = match.Groups[19].Value;
                    pFunction.crc6 = match.Groups[20].Value == "1" ? true : false;
                    pFunction.str7En = match.Groups[21].Value == "1" ? true : false;
                    pFunction.str7 = match.Groups[22].Value;
                    pFunction.crc7 = match.Groups[23].Value == "1" ? true : false;
                    pFunction.str8En = match.Groups[24].Value == "1" ? true : false;
                    pFunction.str8 = match.Groups[25].Value;
                    pFunction.crc8 = match.Groups[26].Value == "1" ? true : false;
                    pFunction.str9En = match.Groups[27].Value == "1" ? true : false;
                    pFunction.str9 = match.Groups[28].Value;
                    pFunction.crc9 = match.Groups[29].Value == "1" ? true : false;
                    pFunction.str10En = match.Groups[30].Value == "1" ? true : false;
                    pFunction.str10 = match.Groups[31].Value;
                    pFunction.crc10 = match.Groups[32].Value == "1" ? true : false;
                }
                else
                    printStr += "\r\n 自定义轮询参数读取失败";

                // The whole rest of the line goes into comboBox1 as text.
                regex = new Regex("Lora基本参数=([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox1 = match.Groups[1].Value;
                }
                else
                    printStr += "\r\n Lora基本参数读取失败";

                // The address groups are greedy "[^\r\n]*", but here the fields that follow are on
                // the same line. Backtracking therefore stops them at the last ",d,d*,d*,d*" tail,
                // and group 2 holds the whole address, which MLADDR takes as it is.
                regex = new Regex("Lora网络参数=(\\d),([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*),(\\d),(\\d*),(\\d*),(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.LoraMode = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.MLADDR = match.Groups[2].Value;
                    // Group 6 is the one-digit field right after the address; groups 3 to 5 end up
                    // empty and are not read.
                    pFunction.ConveyingSpeed = Convert.ToInt32(match.Groups[6].Value);

                    pFunction.RadiatePower = match.Groups[7].Value;
                    pFunction.RadiateFrequency = match.Groups[8].Value;
                    pFunction.ReceiveFrequency = match.Groups[9].Value;
                }
                else
                    printStr += "\r\n Lora网络参数读取失败";

                // All five fields are greedy, so any commas beyond four shift into the first one:
                // "a,b,c,d,e,f" gives comboBox2 "a,b" and comboBox7 "f".
                regex = new Regex("4G/Wifi基本参数=([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox2 = match.Groups[1].Value;
                    pFunction.comboBox4 = match.Groups[2].Value;
                    pFunction.comboBox6 = match.Groups[3].Value;
                    pFunction.comboBox5 = match.Groups[4].Value;
                    pFunction.comboBox7 = match.Groups[5].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi基本参数读取失败";

                regex = new Regex("4G/Wifi网络参数=(\\d),(\\d),([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n]*),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox8 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.textBox1 = match.Groups[3].Value + "." + match.Groups[4].Value + "." + match.Groups[5].Value + "." + match.Groups[6].Value;
                    pFunction.textBox2 = match.Groups[7].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi网络参数读取失败";

                // textBox11 is a digit run that may be empty, comboBox9 one digit, and textBox4
                // the rest of the line.
                regex = new Regex("4G/Wifi心跳参数=(\\d*),(\\d),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.textBox11 = match.Groups[1].Value;
                    pFunction.comboBox9 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.textBox4 = match.Groups[3].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi心跳参数读取失败";

                // Same layout as 注册参数: three single digits, then the rest of the line as textBox3.
                regex = new Regex("注册包参数=(\\d),(\\d),(\\d),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox12 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox11 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.comboBox13 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.textBox3 = match.Groups[4].Value;
                }
                else
                    printStr += "\r\n 注册包参数读取失败";

                // Extra commas shift into the first field, so "x,my,net,pw" gives comboBox14
                // "x,my", WIFISSID "net" and WIFIPassword "pw".
                regex = new Regex("4G/Wifi基本参数2=([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox14 = match.Groups[1].Value;
                    pFunction.WIFISSID = match.Groups[2].Value;
                    pFunction.WIFIPassword = match.Groups[3].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi基本参数2读取失败";

                // The WiFi section: DHCP, then local IP, gateway, mask and comboBox15, one address a
                // line. The leading \n keeps it from matching inside "设备本地网络参数=".
                regex = new Regex("\\n本地网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.DHCP = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.LocalIp = match.Groups[2].Value + "." + match.Groups[3].Value + "." + match.Groups[4].Value + "." + match.Groups[5].Value;
                    pFunction.Gateway = match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value + "." + match.Groups[9].Value;
                    pFunction.SubMask = match.Groups[10].Value + "." + match.Groups[11].Value + "." + match.Groups[12].Value + "." + match.Groups[13].Value;
                    // comboBox15 receives the fourth address line, rebuilt like the others, so an
                    // empty line becomes "...".
                    pFunction.comboBox15 = match.Groups[14].Value + "." + match.Groups[15].Value + "." + match.Groups[16].Value + "." + match.Groups[17].Value;
                }
                else
                    printStr += "\r\n 本地网络参数读取失败";

                // The numeric part of the first line is greedy. The address line is split at its
                // dots, and the third line is taken whole as textBox5.
                regex = new Regex("4G/Wifi网络参数2=(\\d),(\\d*)\\r\\n([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n.]*)\\.*([^\\r\\n]*)\\r\\n([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox17 = Convert.ToInt32(match.Groups[1].Value);
                    // textBox7 is the digit run after the one-digit flag and may be "".
                    pFunction.textBox7 = match.Groups[2].Value;
                    pFunction.textBox6 = match.Groups[3].Value + "." + match.Groups[4].Value + "." + match.Groups[5].Value + "." + match.Groups[6].Value;
                    pFunction.textBox5 = match.Groups[7].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi网络参数2读取失败";

                // After the two digits, textBox8 runs to the line's last comma: "1,0,a,b,c" gives
                // textBox8 "a,b" and textBox10 "c".
                regex = new Regex("4G/Wifi心跳参数2=(\\d),(\\d),([^\\r\\n]*),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox10 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox16 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.textBox8 = match.Groups[3].Value;
                    pFunction.textBox10 = match.Groups[4].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi心跳参数2读取失败";

                // Same three-digits-then-text layout as 注册包参数, under its own key.
                regex = new Regex("4G/Wifi注册包参数2=(\\d),(\\d),(\\d),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox21 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox20 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.comboBox19 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.textBox9 = match.Groups[4].Value;
                }
                else
                    printStr += "\r\n 4G/Wifi注册包参数2读取失败";

                // Three text fields, then a digit pair and a topic for subscribe, then a digit
                // pair and a topic for publish. "id,acc,pw,1,0,sub/t,1,1,pub/t" gives ClientID
                // "id", SubQos 0, SubTopic "sub/t" and PubTopic "pub/t".
                regex = new Regex("4G/WifiMQTT参数=([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),(\\d),(\\d),([^\\r\\n]*),(\\d),(\\d),([^\\r\\n]*)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.ClientID = match.Groups[1].Value;
                    pFunction.Account = match.Groups[2].Value;
                    pFunction.Password = match.Groups[3].Value;

                    pFunction.SubEn = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.SubQos = Convert.ToInt32(match.Groups[5].Value);
                    pFunction.SubTopic = match.Groups[6].Value;

                    pFunction.PubEn = Convert.ToInt32(match.Groups[7].Value);
                    pFunction.PubQos = Convert.ToInt32(match.Groups[8].Value);
                    pFunction.PubTopic = match.Groups[9].Value;
                }
                else
                    printStr += "\r\n 4G/WifiMQTT参数读取失败";

                // comboBox23 is the single digit after the key.
                regex = new Regex("4G/Wifi数据转换=(\\d)");
                match = regex.Match(oriStr);
                if (match.Success)
                {
                    pFunction.comboBox23 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                    printStr += "\r\n 4G/Wifi数据转换读取失败";

                // Rewrites each note to "…导入失败" so the report speaks of import. When every section
                // matched, printInfo receives "".
                printInfo(printStr.Replace("读取", "导入"));

                // Runs once after all sections, so sections that failed are refreshed with the
                // values pFunction already held.
                RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                // The method name is prefixed so the message shows which step failed.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
            finally
            {
                // Cleared even after an exception; this is the same flag button2_Click tests
                // before starting an export.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Starts an export only while no worker is marked alive.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)//参数导出
        {
            // While a worker is marked alive, the click is ignored.
            if (isThreadAlive)
            {
            }
            else
            {
                // Set on the UI thread before Start, so a second click handled after this one sees
                // the flag already raised.
                isThreadAlive = true;
                // thdTrigger is replaced on each export and keeps only the latest worker.
                thdTrigger = new Thread(OutPutParmeterFunction);
                thdTrigger.Start();
            }
        }

        /// <summary>
        /// The worker thread only queues the dialog and the write onto the UI thread through
        /// BeginInvoke and then returns. For that reason the finally block clears isThreadAlive
        /// almost at once, before the dialog closes, and exceptions thrown inside the delegate are
        /// caught by the delegate's own try block.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // A new Thread is not single-threaded-apartment by default, and
                // SaveFileDialog.ShowDialog needs such a thread, so the dialog and the write are
                // posted to the form's UI thread.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                    Byte[] BbytSend = new Byte[50000];
                    String path = "";//保存完整路径的定义

                    SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                    // Cancelling the dialog writes nothing and shows the export-failed message.
                    if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is appended to whatever name the dialog returns; entering "cfg"
                        // saves "cfg.txt".
                        path = SaveFileDialog1.FileName + ".txt";
                        // FileMode.Create makes a new file, or truncates an existing one to zero
                        // length.
                        FileStream fs = new FileStream(path, FileMode.Create);//文件指定保存目录
                        fs.Seek(0, SeekOrigin.Begin);// 设置当前流的位置为流的开始

                        /*写字符*/
                        BbytSend = Encoding.Default.GetBytes(ConvertControlToString());
                        // Encoding.Default depends on the runtime and the machine, so the file
                        // must be read back with the same encoding for the Chinese section keys to
                        // match the import patterns.
                        fs.Write(BbytSend, 0, BbytSend.Length);//内存中的语句通过一个个字符写入到打开的文件中

                        if (fs != null)
                        {
                            fs.Flush();
                            fs.Close();
                        }

                        /*弹框提示保存完毕！*/
                        MessageBox.Show("导出成功！");
                    }
                    else
                        MessageBox.Show("导出失败！");
                    }
                    catch (Exception ex)
                    {
                        // Failures here, such as a path that cannot be created, are reported
                        // through printInfo. By this time the worker's finally block has usually
                        // cleared isThreadAlive.
                        printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                    }
                });
            }
            catch (Exception ex)
            {
                // BeginInvoke throws when the form has no window handle yet or has been disposed;
                // then nothing was posted and the error is printed here.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
    }
}
