/*
 * Loads exported device settings, one key=value entry per line, into the shared pFunction object
 * and the per-channel entries of chanParmArry, then redraws the views. Each setting has its own
 * regular expression, searched over the whole text. Device-wide keys are read once, and channel
 * keys once per channel, with the 1-based channel number written after the "=". A missing key
 * leaves its field unchanged and adds a line to a failure report, so partial text still loads what
 * it can. The report is then printed, the views are refreshed from the filled objects, and
 * isThreadAlive is cleared on every exit.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Script.Serialization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Media;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Str should hold the whole exported text. No pattern is anchored to a line start, so
        /// Regex.Match returns the leftmost place the key text occurs anywhere, even inside a
        /// longer key that ends with the same text. Only that first occurrence is used.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            // One try covers every step. An exception from any step, for example an index past the
            // end of chanParmArry when chanNum is larger than it, skips all later keys, the
            // failure report and both view refreshes.
            try
            {
                // regex and match are reused for every key, and each step overwrites both before
                // reading them, so no result carries over from one key to the next.
                Regex regex;
                Match match;
                // The text is matched as exported, with no padding around "=" or ",", so spaces
                // inside values such as an APN password, MQTT account, topic, URL or HTTP body are
                // kept.
                string str = Str;
                // str2 collects one failure line per missing key, each starting with CR LF and a
                // space. It stays empty when every key is found.
                string str2 = "";
                // Group 1 is the rest of the line after the key, up to but not including CR or LF,
                // and may be empty. Any characters are accepted, including commas and spaces.
                regex = new Regex("设备ID=([^\\r\\n]*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    // A field is set only on a match. On a miss the previous DeviceID stays, and
                    // the same holds for every assignment in this method.
                    pFunction.DeviceID = match.Groups[1].Value;
                }
                else
                {
                    str2 += "\r\n 产品设备ID读取失败";
                }
                // Version is read like DeviceID, as the whole rest of the line, so dots, letters
                // or spaces in it are kept as written.
                regex = new Regex("软件版本=([^\\r\\n]*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.Version = match.Groups[1].Value;
                }
                else
                {
                    str2 += "\r\n 产品软件版本读取失败";
                }
                // With \d* the match succeeds whenever the key text is present. For "设备IMEI=86x"
                // group 1 is "86", and a key followed directly by a non-digit gives the empty
                // string. A failure line is added only when the key itself is absent.
                regex = new Regex("设备IMEI=(\\d*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.TxtIMEI = match.Groups[1].Value;
                }
                else
                {
                    str2 += "\r\n 产品设备IMEI=读取失败";
                }
                // Only digits are captured, and the first non-digit ends the value.
                // "设备ICCID=89860A12" stores "89860".
                regex = new Regex("设备ICCID=(\\d*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.TxtICCID = match.Groups[1].Value;
                }
                else
                {
                    str2 += "\r\n 产品设备ICCID读取失败";
                }
                regex = new Regex("设备IMSI=(\\d*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.TxtIMSI = match.Groups[1].Value;
                }
                else
                {
                    str2 += "\r\n 产品设备IMSI读取失败";
                }
                // As with IMEI, ICCID and IMSI, the signal value is kept as the matched digit
                // string and not converted to a number.
                regex = new Regex("设备信号=(\\d*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.TxtCSQ = match.Groups[1].Value;
                }
                else
                {
                    str2 += "\r\n 产品设备信号读取失败";
                }
                // The first four values must each be exactly one digit and the last two any run of
                // digits, comma-separated with no spaces. "串口参数=7,3,0,0,20,1024" matches. A
                // multi-digit first value such as "115200" does not, and then all six fields keep
                // their old values.
                regex = new Regex("串口参数=(\\d),(\\d),(\\d),(\\d),(\\d*),(\\d*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    // Groups 1 to 4 are single digits, so Convert.ToInt32 cannot fail here and
                    // each combo value is in 0 to 9.
                    pFunction.comboBox_baud = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value);
                    // packetTime and packetLen stay as the matched digit strings.
                    // "串口参数=7,3,0,0,,1024" stores an empty packet time and "1024".
                    pFunction.packetTime = match.Groups[5].Value;
                    pFunction.packetLen = match.Groups[6].Value;
                }
                else
                {
                    str2 += "\r\n 串口参数读取失败";
                }
                // Five comma-separated digit runs, each possibly empty, are copied as strings in
                // order into RelinkTime, textBox_Dsctime, PortTime, AckTime and RestarTime.
                regex = new Regex("网络保活参数=(\\d*),(\\d*),(\\d*),(\\d*),(\\d*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.RelinkTime = match.Groups[1].Value;
                    pFunction.textBox_Dsctime = match.Groups[2].Value;
                    pFunction.PortTime = match.Groups[3].Value;
                    pFunction.AckTime = match.Groups[4].Value;
                    pFunction.RestarTime = match.Groups[5].Value;
                }
                else
                {
                    str2 += "\r\n 网络保活参数读取失败";
                }
                // The three text groups are greedy and may hold commas. Backtracking gives extra
                // commas to the earliest group. For "APN=cmnet,user,pa,ss,1", group 1 is
                // "cmnet,user", group 2 "pa", group 3 "ss" and the mode digit is 1.
                regex = new Regex("APN=([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),(\\d)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.APNpoint = match.Groups[1].Value;
                    pFunction.APNaccount = match.Groups[2].Value;
                    pFunction.APNPassword = match.Groups[3].Value;
                    // Group 4 is one digit, so the conversion cannot fail. Empty account and
                    // password are matched as empty groups: "APN=cmnet,,,0" gives "cmnet", "", ""
                    // and 0.
                    pFunction.APNEncryptionMode = Convert.ToInt32(match.Groups[4].Value);
                }
                else
                {
                    str2 += "\r\n APN读取失败";
                }
                // The phone number must be a run of digits, possibly empty. A number starting with
                // "+" fails the whole key, while "短信透传参数=,1" stores an empty number and mode 1.
                regex = new Regex("短信透传参数=(\\d*),(\\d)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.PhoneNumber = match.Groups[1].Value;
                    pFunction.MessageTransprant = Convert.ToInt32(match.Groups[2].Value);
                }
                else
                {
                    str2 += "\r\n 短信透传参数读取失败";
                }
                // The line holds six single-digit flags, two digit runs and a final single digit.
                // Only the first flag is applied unconditionally.
                regex = new Regex("GPS参数=(\\d),(\\d),(\\d),(\\d),(\\d),(\\d),(\\d*),(\\d*),(\\d)");
                match = regex.Match(str);
                if (match.Success)
                {
                    // A flag is true only for the exact digit "1". Any other digit, such as 2,
                    // gives false.
                    pFunction.GPS0 = ((match.Groups[1].Value == "1") ? true : false);
                    // With GPS0 false the other GPS fields are not touched. After
                    // "GPS参数=0,1,1,1,1,1,10,20,3", GPS1 to GPS8 keep whatever values they had
                    // before this call.
                    if (pFunction.GPS0)
                    {
                        pFunction.GPS1 = ((match.Groups[2].Value == "1") ? true : false);
                        pFunction.GPS2 = ((match.Groups[3].Value == "1") ? true : false);
                        pFunction.GPS3 = ((match.Groups[4].Value == "1") ? true : false);
                        pFunction.GPS4 = ((match.Groups[5].Value == "1") ? true : false);
                        pFunction.GPS5 = ((match.Groups[6].Value == "1") ? true : false);
                        // GPS6 and GPS7 stay as strings and may be empty. GPS8 is one digit and
                        // converts to 0 to 9.
                        pFunction.GPS6 = match.Groups[7].Value;
                        pFunction.GPS7 = match.Groups[8].Value;
                        pFunction.GPS8 = Convert.ToInt32(match.Groups[9].Value);
                    }
                }
                else
                {
                    str2 += "\r\n GPS参数读取失败";
                }
                // Every value must be exactly one digit. A longer number in any position makes the
                // whole key fail and leaves all five serial port 2 fields unchanged.
                regex = new Regex("串口2参数=(\\d),(\\d),(\\d),(\\d),(\\d)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.SerialPort2WorkMode = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.SerialPort2BaudRate = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.SerialProt2DataLen = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.SerialPort2Parity = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.SerialPort2Stopbit = Convert.ToInt32(match.Groups[5].Value);
                }
                else
                {
                    str2 += "\r\n 串口2参数读取失败";
                }
                // The mode digit comes first, then four rest-of-line groups. As with APN, commas
                // inside the text go to the earliest group through backtracking.
                regex = new Regex("加密证书=(\\d),([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*)");
                match = regex.Match(str);
                if (match.Success)
                {
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value);
                    // A mode of 0 stores only the mode and leaves the four certificate strings as
                    // they were. Any non-zero digit copies all four, including empty ones.
                    if (pFunction.AcrtCombox != 0)
                    {
                        pFunction.CacrtTextbox = match.Groups[2].Value;
                        pFunction.CertTextbox = match.Groups[3].Value;
                        pFunction.KeyTextbox = match.Groups[4].Value;
                        pFunction.PasswordTextbox = match.Groups[5].Value;
                    }
                }
                else
                {
                    str2 += "\r\n 加密证书读取失败";
                }
                // i is shared by all the channel loops below and is reset to 0 at the start of
                // each one.
                int i;
                // Each channel loop covers entries 0 to chanNum - 1 of chanParmArry. A channel
                // whose key is missing gets its own failure line, and the loop goes on to the next
                // channel. With chanNum 0, no channel key is read and no channel failure is
                // reported.
                for (i = 0; i < chanNum; i++)
                {
                    // The 1-based channel number is part of the literal key. For i = 0 the pattern
                    // is "工作模式=1,(\d),(\d)", so "工作模式=1,2,0" sets workmode1 to 2 and SSLConnect1
                    // to 0 on the first entry. The comma after the number stops channel 1 from
                    // matching a line for channel 11.
                    regex = new Regex("工作模式=" + (i + 1).ToString() + ",(\\d),(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].SSLConnect1 = Convert.ToInt32(match.Groups[2].Value);
                    }
                    else
                    {
                        // The channel number in the message is 1-based, the same as in the key.
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + " 工作模式读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Only the first digit after the comma is read, and anything after it on the
                    // line is ignored. "备用服务器=1,1x" stores 1.
                    regex = new Regex("备用服务器=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ReserveMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用服务器读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("目标服务器连接类型=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].dtulinkmode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "目标服务器连接类型读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // \d* lets an empty port match, so "目标服务器目标端口=1," stores an empty string
                    // instead of reporting a failure.
                    regex = new Regex("目标服务器目标端口=" + (i + 1).ToString() + ",(\\d*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].targetport1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "目标服务器目标端口读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The address is the rest of the line, so a host name and anything written
                    // after the address up to the line end are all kept.
                    regex = new Regex("目标服务器目标地址=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].targetip1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "目标服务器目标地址读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("备用服务器目标端口=" + (i + 1).ToString() + ",(\\d*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ReservePort1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用服务器目标端口读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("备用服务器目标地址=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ReserveIP1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用服务器目标地址读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The cloud account is taken to the end of the line as written, with no
                    // trimming of trailing spaces.
                    regex = new Regex("云参数设备ID=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].DtuCloudaccount1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "云参数设备ID读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The password is read the same way and may be empty.
                    regex = new Regex("云参数设备密码=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].DtuCloudPassword1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "云参数设备密码读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // This key text also ends the backup key "备用MQTT目标地址=". Because the leftmost
                    // occurrence wins, the primary line has to come before the backup line for
                    // this loop to read the primary value.
                    regex = new Regex("MQTT目标地址=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].MqttIP1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "MQTT目标地址读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // This key uses \d+ rather than \d*, so an empty port after the comma counts
                    // as a failure here instead of being stored as an empty string.
                    regex = new Regex("MQTT目标端口=" + (i + 1).ToString() + ",(\\d+)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].MqttPort1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "MQTT目标端口读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The account and the password below are stored exactly as the rest of their
                    // lines, with no trimming, and either may be empty.
                    regex = new Regex("MQTT设备账户=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].mqttuserid1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "MQTT设备账户读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("MQTT设备密码=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].mqttpassword1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "MQTT设备密码读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("ClientID=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ClientID1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ClientID读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The same "屏蔽订阅" key is read again by a later loop into ALYCloseSubtopic, so
                    // both fields get the same digit from the same line.
                    regex = new Regex("屏蔽订阅=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].CloseSubtopic1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "屏蔽订阅读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The heartbeat is any run of digits, kept as a string. An empty value still
                    // matches.
                    regex = new Regex("MQTT心跳=" + (i + 1).ToString() + ",(\\d*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].Mqttheart1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "MQTT心跳读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // One digit is converted to int, like the other switch-style channel keys.
                    regex = new Regex("保留推送=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].Keepdialog1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "保留推送读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("清除会话=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].cleardialog1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "清除会话读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Five pairs of one QoS digit and one topic text follow the channel number,
                    // and topics are split by backtracking. For "订阅参数=1,0,a/b,1,c,0,d,1,e,2,f" the
                    // groups are 0, "a/b", 1, "c", 0, "d", 1, "e", 2 and "f".
                    regex = new Regex("订阅参数=" + (i + 1).ToString() + ",(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        // Every QoS group is a single digit, so each conversion succeeds once the
                        // pattern has matched.
                        chanParmArry[i].SubQos1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].Subtxt1 = match.Groups[2].Value;
                        chanParmArry[i].SubQos2 = Convert.ToInt32(match.Groups[3].Value);
                        chanParmArry[i].Subtxt2 = match.Groups[4].Value;
                        chanParmArry[i].SubQos3 = Convert.ToInt32(match.Groups[5].Value);
                        chanParmArry[i].Subtxt3 = match.Groups[6].Value;
                        chanParmArry[i].SubQos4 = Convert.ToInt32(match.Groups[7].Value);
                        chanParmArry[i].Subtxt4 = match.Groups[8].Value;
                        chanParmArry[i].SubQos5 = Convert.ToInt32(match.Groups[9].Value);
                        chanParmArry[i].Subtxt5 = match.Groups[10].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "订阅参数读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The line holds four pairs, each a one-digit switch followed by a text. They
                    // fill, in order, the primary publish topic, the second publish topic and the
                    // two send-topic split settings.
                    regex = new Regex("推送主题=" + (i + 1).ToString() + ",(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*),(\\d),([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].pubSwitch1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].pubtxt1 = match.Groups[2].Value;
                        chanParmArry[i].secondPubSwitch1 = Convert.ToInt32(match.Groups[3].Value);
                        chanParmArry[i].secondePubTopic1 = match.Groups[4].Value;
                        chanParmArry[i].sendTopicEn1 = Convert.ToInt32(match.Groups[5].Value);
                        chanParmArry[i].sendTopic1Split1 = match.Groups[6].Value;
                        chanParmArry[i].sendTopic2En1 = Convert.ToInt32(match.Groups[7].Value);
                        chanParmArry[i].sendTopic2Split1 = match.Groups[8].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "推送主题读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // A copy of the primary MQTT address pattern: the rest of the line, so a host
                    // name is kept as well as a numeric address.
                    regex = new Regex("备用MQTT目标地址=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttip1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用MQTT目标地址读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // As with the primary MQTT port, \d+ makes an empty backup port a failure.
                    regex = new Regex("备用MQTT目标端口=" + (i + 1).ToString() + ",(\\d+)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttPort1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用MQTT目标端口读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("备用MQTT设备账户=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttAccount1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用MQTT设备账户读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("备用MQTT设备密码=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttPassword1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用MQTT设备密码读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("备用MQTTClientID=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttClientId1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "备用MQTTClientID读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The will topic and message are rest-of-line strings. The will QoS and retain
                    // keys below are single digits.
                    regex = new Regex("遗嘱主题=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].willtopic1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "遗嘱主题读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("遗嘱信息=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].willmessage1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "遗嘱信息读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Only one digit is read, so the stored QoS is in 0 to 9.
                    regex = new Regex("遗嘱Qos=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].willqos1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "遗嘱Qos读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("遗嘱保留=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].KeepwillEn1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "遗嘱保留读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("设备加密方式=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "设备加密方式读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // ProductKey, DeviceSecret, DeviceName and RegionID are each read to the end
                    // of their line and stored as written, including an empty value.
                    regex = new Regex("ProductKey=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYProductKey1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ProductKey读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("DeviceSecret=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYDeviceSecret1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "DeviceSecret读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("DeviceName=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYDeviceName1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "DeviceName读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("RegionID=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].RegionID1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "RegionID读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // This is the same key and pattern as the earlier CloseSubtopic1 loop, so
                    // ALYCloseSubtopic gets the same digit. A missing key is reported twice, once
                    // by each loop.
                    regex = new Regex("屏蔽订阅=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "屏蔽订阅读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The server type is one digit stored in ALYServerMode1. ONENETServerMode1 is
                    // filled later from its own key.
                    regex = new Regex("服务器类型=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYServerMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "服务器类型取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Like the MQTT address patterns, this takes the whole rest of the line, so
                    // host names are kept here.
                    regex = new Regex("阿里云IP地址=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].MqttIP1_1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "阿里云IP地址取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The port here is the rest of the line, not a digit run, so any text,
                    // including an empty value, is accepted and stored as the port string.
                    regex = new Regex("阿里云端口=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].MqttPort1_1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "阿里云端口取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The HTTP transport, header and reconnect modes are single digits, and the
                    // URL and body are rest-of-line text.
                    regex = new Regex("HTTP传输模式=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "HTTP传输模式读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("HTTPURL内容=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPURL1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "HTTPURL内容读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("HTTP包头模式=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPHeadMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "HTTP包头模式读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("HTTP重连模式=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "HTTP重连模式读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The body is one line only. The pattern stops at the first CR or LF, so a
                    // multi-line body keeps just its first line.
                    regex = new Regex("HTTP请求Body=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPHeadInformation1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "HTTP请求Body读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Registration mode, content and data type are single digits. Only the data
                    // content further down is free text.
                    regex = new Regex("注册方式=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].registmode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "注册方式读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("注册内容=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].registcontent1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "注册内容读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("数据类型=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].registformat1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "数据类型读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("数据内容=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].registdata1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "数据内容读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The heartbeat text may contain commas, and backtracking leaves the last two
                    // values for the interval and format. For "心跳参数=1,a,1,60,0", heart1 is "a,1",
                    // hearttime1 is "60" and heartformat1 is 0.
                    regex = new Regex("心跳参数=" + (i + 1).ToString() + ",([^\\r\\n]*),(\\d*),(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].heart1 = match.Groups[1].Value;
                        chanParmArry[i].hearttime1 = match.Groups[2].Value;
                        chanParmArry[i].heartformat1 = Convert.ToInt32(match.Groups[3].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "心跳参数读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Two single digits follow: the hex switch first, then the Modbus switch.
                    regex = new Regex("数据转换=" + (i + 1).ToString() + ",(\\d),(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].TCPHex1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].TCPModbus1 = Convert.ToInt32(match.Groups[2].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "数据转换读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The OneNET keys map this way: the device key goes to ONENETProductKey1, the
                    // device name to ONENETClientId1 and the product ID to ONENETUsername1.
                    regex = new Regex("ONENET设备密钥=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ONENETProductKey1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ONENET设备密钥读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("ONENET设备名称=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ONENETClientId1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ONENET设备名称读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("ONENET产品ID=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ONENETUsername1 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ONENET产品ID读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // Unlike the plain "屏蔽订阅" key, this one fills its own field,
                    // OnenetCloseSubtopic.
                    regex = new Regex("ONENET屏蔽订阅=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ONENET屏蔽订阅读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("ONENET服务器类型=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].ONENETServerMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "ONENET服务器类型读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    // The WebSocket URL goes into HTTPURL2, a separate field from the HTTP URL in
                    // HTTPURL1. Its data type goes into URLFormat.
                    regex = new Regex("WEBSOCKETURL内容=" + (i + 1).ToString() + ",([^\\r\\n]*)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPURL2 = match.Groups[1].Value;
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "WEBSOCKETURL内容读取失败";
                    }
                }
                for (i = 0; i < chanNum; i++)
                {
                    regex = new Regex("WEBSOCKET数据类型=" + (i + 1).ToString() + ",(\\d)");
                    match = regex.Match(str);
                    if (match.Success)
                    {
                        chanParmArry[i].URLFormat = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                    {
                        str2 = str2 + "\r\n 通道" + (i + 1).ToString() + "WEBSOCKET数据类型读取失败";
                    }
                }
                // This is called even when str2 is empty. "读取" is replaced with "导入" in each
                // message. The server-type and Aliyun address and port messages lack that word and
                // print unchanged.
                printInfo(str2.Replace("读取", "导入"));
                // If chanCtrlIndex is below 4, the channel view is refreshed with that channel's
                // entry. At 4 or above, only the device view below is refreshed.
                if (chanCtrlIndex < 4)
                {
                    chanControl.RefreshControl(chanParmArry[chanCtrlIndex]);
                }
                // The device view is refreshed last, from the pFunction values set above.
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                // Only the method name and the exception message are printed. Fields assigned
                // before the failure keep their new values, and later ones keep their old ones.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
            finally
            {
                // This runs on success and on exception, so isThreadAlive is false whenever this
                // method returns.
                isThreadAlive = false;
            }
        }
    }
}
