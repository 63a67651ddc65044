/*
 * Imports a device configuration from exported text into the pFunction settings object and then
 * refreshes the form from it. ConvertStringToControl runs one regular expression per labelled
 * section against the whole text: six device-wide sections, then eight sections for each of
 * channels 1 to 4. Captured groups are copied into pFunction fields, with "1" flags turned into
 * booleans and single digits into ints. A section that fails to match leaves its fields unchanged
 * and adds a line to an error list, so an import can be partial. At the end the error list goes to
 * printInfo and pFunction goes to RefreshControl, and isThreadAlive is cleared on every exit.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Net.Sockets;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
		
        /// <summary>
        /// Str should hold the exported text with CRLF line breaks, because the multi-line patterns
        /// below contain a literal \r\n. A null Str makes Regex.Match throw ArgumentNullException,
        /// which the catch below reports. An empty Str makes every section fail: all failure lines
        /// are printed and RefreshControl still runs with pFunction unchanged.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            // Any exception skips the remaining sections, the error printout and RefreshControl.
            // Fields assigned before the throw stay assigned in pFunction.
            try
            {
                Regex AReg;
                Match AMatch;

                // The text is matched as exported, with no padding around "=" or ",", so spaces
                // inside free-text values such as APN names, MQTT topics or passwords are kept.
                string ParaSetStr = Str;

                // Each failed section appends a line starting with "\r\n". If every section
                // matches, the string stays empty and printInfo receives "".
                string error_str = "";

                // Each of the four fields must be a single digit followed by a comma or the end. A
                // value such as "12" fails the whole section, so none of the four fields is
                // written.
                AReg = new Regex(@"串口参数=(\d),(\d),(\d),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    // Convert.ToInt32 on a one-digit capture yields 0 to 9.
                    pFunction.comboBox_baud      = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.comboBox_data_len  = Convert.ToInt32(AMatch.Groups[2].Value);
                    pFunction.comboBox_stop_bit  = Convert.ToInt32(AMatch.Groups[3].Value);
                    pFunction.comboBox_parity    = Convert.ToInt32(AMatch.Groups[4].Value);
                }
                else
                {
                    error_str += "\r\n 串口参数读取失败";

                }

                // The free-text first group is greedy, so the three trailing digits are taken from
                // the end of the line, and any commas stay in the first group. Example:
                // "短信参数=12345,1,2,0" gives PhoneNumber "12345", MessageTransprant true,
                // MessageEcodeFormat 2 and MessageDataFormat false.
                AReg = new Regex(@"短信参数=([^\r\n]*),(\d),(\d),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.PhoneNumber           = AMatch.Groups[1].Value;
                    // Only the exact text "1" becomes true; "0" or any other digit becomes false.
                    // The same rule applies to every flag below.
                    pFunction.MessageTransprant     = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.MessageEcodeFormat    = Convert.ToInt32(AMatch.Groups[3].Value);
                    pFunction.MessageDataFormat     = AMatch.Groups[4].Value == "1" ? true : false;

                }
                else
                {
                    error_str += "\r\n 短信参数读取失败";
                }

                // Six one-digit flags come first, then two digit runs that may be empty, then two
                // free-text fields split at the last comma on the line. Example:
                // "1,0,0,1,1,1,30,60,V1.2,AB01" gives RelinkTime "30", textBox_Dsctime "60",
                // Version "V1.2" and DeviceID "AB01".
                AReg = new Regex(@"其他信息=(\d),(\d),(\d),(\d),(\d),(\d),(\d*),(\d*),([^\r\n]*),([^\r\n]*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.GoBackDisplay    = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.RecvFrom         = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.ERRNO            = AMatch.Groups[3].Value == "1" ? true : false;
                    pFunction.DataCacheEn      = AMatch.Groups[4].Value == "1" ? true : false;
                    pFunction.EquipStatus      = AMatch.Groups[5].Value == "1" ? true : false;
                    pFunction.NetStatus        = AMatch.Groups[6].Value == "1" ? true : false;
                    // The digit runs are kept as strings, so an empty capture is stored as ""
                    // rather than failing.
                    pFunction.RelinkTime       = AMatch.Groups[7].Value;
                    pFunction.textBox_Dsctime  = AMatch.Groups[8].Value;
                    pFunction.Version          = AMatch.Groups[9].Value;
                    pFunction.DeviceID         = AMatch.Groups[10].Value;
                }
                else
                {
                    error_str += "\r\n 其他信息读取失败";
                }

                // All three groups accept commas. The greedy first group makes the split fall on
                // the last two commas. Example: "APN=net,user,p,w" gives APNpoint "net,user",
                // APNaccount "p" and APNPassword "w".
                AReg = new Regex(@"APN=([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.APNpoint      = AMatch.Groups[1].Value;
                    pFunction.APNaccount    = AMatch.Groups[2].Value;
                    pFunction.APNPassword   = AMatch.Groups[3].Value;
                }
                else
                {
                    error_str += "\r\n APN读取失败";
                }

                // The header line holds two flags and a digit run, followed by exactly ten lines
                // of "digit,text,digit" joined by \r\n, which gives 3 + 10×3 = 33 groups. Fewer
                // than ten lines, or LF-only line breaks, fail the whole section.
                AReg = new Regex(@"自定义轮询参数=(\d),(\d),(\d*)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.ModbusEnable_bit      = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.StrFormat             = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.PollingTime           = AMatch.Groups[3].Value;
                    // Polling line k (1 to 10) occupies groups 3k+1, 3k+2 and 3k+3. For k=1 those
                    // are groups 4, 5 and 6; for k=10 they are groups 31, 32 and 33. Adding a line
                    // or a field means renumbering every assignment after it.
                    pFunction.CrcEn1                = AMatch.Groups[4].Value == "1" ? true : false;
                    pFunction.str1                  = AMatch.Groups[5].Value;
                    pFunction.crc1                  = AMatch.Groups[6].Value == "1" ? true : false;
                    pFunction.CrcEn2                = AMatch.Groups[7].Value == "1" ? true : false;
                    pFunction.str2                  = AMatch.Groups[8].Value;
                    pFunction.crc2                  = AMatch.Groups[9].Value == "1" ? true : false;
                    pFunction.CrcEn3                = AMatch.Groups[10].Value == "1" ? true : false;
                    pFunction.str3                  = AMatch.Groups[11].Value;
                    pFunction.crc3                  = AMatch.Groups[12].Value == "1" ? true : false;
                    pFunction.CrcEn4                = AMatch.Groups[13].Value == "1" ? true : false;
                    pFunction.str4                  = AMatch.Groups[14].Value;
                    pFunction.crc4                  = AMatch.Groups[15].Value == "1" ? true : false;
                    pFunction.CrcEn5                = AMatch.Groups[16].Value == "1" ? true : false;
                    pFunction.str5                  = AMatch.Groups[17].Value;
                    pFunction.crc5                  = AMatch.Groups[18].Value == "1" ? true : false;
                    pFunction.CrcEn6                = AMatch.Groups[19].Value == "1" ? true : false;
                    pFunction.str6                  = AMatch.Groups[20].Value;
                    pFunction.crc6                  = AMatch.Groups[21].Value == "1" ? true : false;
                    pFunction.CrcEn7                = AMatch.Groups[22].Value == "1" ? true : false;
                    pFunction.str7                  = AMatch.Groups[23].Value;
                    pFunction.crc7                  = AMatch.Groups[24].Value == "1" ? true : false;
                    pFunction.CrcEn8                = AMatch.Groups[25].Value == "1" ? true : false;
                    pFunction.str8                  = AMatch.Groups[26].Value;
                    pFunction.crc8                  = AMatch.Groups[27].Value == "1" ? true : false;
                    pFunction.CrcEn9                = AMatch.Groups[28].Value == "1" ? true : false;
                    pFunction.str9                  = AMatch.Groups[29].Value;
                    pFunction.crc9                  = AMatch.Groups[30].Value == "1" ? true : false;
                    pFunction.CrcEn10               = AMatch.Groups[31].Value == "1" ? true : false;
                    pFunction.str10                 = AMatch.Groups[32].Value;
                    pFunction.crc10                 = AMatch.Groups[33].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 自定义轮询参数读取失败";
                }

                // There are six one-digit flags, two digit runs that may be empty, and a final
                // single digit. A two-digit value in any one-digit slot fails the whole GPS
                // section.
                AReg = new Regex(@"GPS参数=(\d),(\d),(\d),(\d),(\d),(\d),(\d*),(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.GPS1               = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.GPS2               = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.GPS3               = AMatch.Groups[3].Value == "1" ? true : false;
                    pFunction.GPS4               = AMatch.Groups[4].Value == "1" ? true : false;
                    pFunction.GpsAll             = AMatch.Groups[5].Value == "1" ? true : false;
                    pFunction.GPSPort            = AMatch.Groups[6].Value == "1" ? true : false;
                    pFunction.GpsInitTime        = AMatch.Groups[7].Value;
                    pFunction.GpsReportTime      = AMatch.Groups[8].Value;
                    // This single digit becomes an int from 0 to 9, unlike the two times above,
                    // which stay strings.
                    pFunction.GprDataFormat      = Convert.ToInt32(AMatch.Groups[9].Value);
                }
                else
                {
                    error_str += "\r\n GPS参数读取失败";
                }

                // Match returns the first occurrence in the text. Each channel label appears once
                // per export, so this reads channel 1's line.
                AReg = new Regex(@"通道1工作模式=(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.workmode1 = Convert.ToInt32(AMatch.Groups[1].Value);
                }
                else
                {
                    error_str += "\r\n 通道1工作模式读取失败";

                }
                // The first line may contain only digits and dots up to \r\n. A hostname with
                // letters fails the match, and the port and link-mode line must follow
                // immediately. Because \.* allows any number of dots, "192..168.1.10" still splits
                // into four runs.
                AReg = new Regex(@"通道1目标服务器参数=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.targetip1     = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.targetport1   = AMatch.Groups[5].Value;
                    pFunction.dtulinkmode1  = Convert.ToInt32(AMatch.Groups[6].Value);
                }
                else
                {
                    error_str += "\r\n 通道1目标服务器参数读取失败";
                }

                // The two leading digits and the trailing digit bracket the data field, which
                // keeps any commas. Example: "1,0,AB,CD,1" gives registmode1 1, registcontent1 0,
                // registdata1 "AB,CD" and registformat1 true.
                AReg = new Regex(@"通道1注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.registmode1 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.registcontent1 = Convert.ToInt32(AMatch.Groups[2].Value);
                    pFunction.registdata1 = AMatch.Groups[3].Value;
                    pFunction.registformat1 = AMatch.Groups[4].Value == "1" ? true : false;

                }
                else
                {
                    error_str += "\r\n 通道1注册包参数读取失败";
                }

                // The text is split from the right. "abc,60,1" gives heart1 "abc", hearttime1 "60"
                // and heartformat1 true. An empty time such as "abc,,0" still matches, with
                // hearttime1 "".
                AReg = new Regex(@"通道1心跳参数=([^\r\n]*),(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.heart1        = AMatch.Groups[1].Value;
                    pFunction.hearttime1    = AMatch.Groups[2].Value;
                    pFunction.heartformat1  = AMatch.Groups[3].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道1心跳参数读取失败";
                }

                // The account and password captures are digit runs and the pattern has no end
                // anchor. A value with letters keeps only its digits up to the first letter, and
                // may be "".
                AReg = new Regex(@"通道1云参数=(\d),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.Dtucloud1 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.DtuCloudaccount1 = AMatch.Groups[2].Value;
                    pFunction.DtuCloudPassword1 = AMatch.Groups[3].Value;
                }
                else
                {
                    error_str += "\r\n 通道1云参数读取失败";
                }

                // Groups 1 to 5 are the address and port, read as for the target server. The
                // second line has 13 more groups, with single digits at groups 6, 9, 12, 17 and
                // 18. Several text groups sit side by side, such as groups 13 to 15, so a comma
                // inside any of them shifts the split. The regex engine then gives earlier text
                // groups as much as it can while the digit groups still fit.
                AReg = new Regex(@"通道1MQTT信息=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d*),(\d),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    // The group order is address and port, clean-session flag, user, password,
                    // then subscribe flag, topic and QoS, then publish flag, topic and QoS, then
                    // client id, keepalive digits, keep flag and SSL digit.
                    pFunction.MqttIP1 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.MqttPort1 = AMatch.Groups[5].Value;
                    pFunction.cleardialog1 = AMatch.Groups[6].Value == "1" ? true : false;
                    pFunction.mqttuserid1 = AMatch.Groups[7].Value;
                    pFunction.mqttpassword1 = AMatch.Groups[8].Value;
                    pFunction.SubEn1 = AMatch.Groups[9].Value == "1" ? true : false;
                    pFunction.Subtxt1 = AMatch.Groups[10].Value;
                    pFunction.SubQos1 = AMatch.Groups[11].Value;
                    pFunction.PubEn1 = AMatch.Groups[12].Value == "1" ? true : false;
                    pFunction.pubtxt1 = AMatch.Groups[13].Value;
                    pFunction.PubQos1 = AMatch.Groups[14].Value;
                    pFunction.ClientID1 = AMatch.Groups[15].Value;
                    pFunction.Mqttheart1 = AMatch.Groups[16].Value;
                    pFunction.Keepdialog1 = AMatch.Groups[17].Value == "1" ? true : false;
                    // SSLMode1 is the only int in this section; both QoS values stay strings.
                    pFunction.SSLMode1 = Convert.ToInt32(AMatch.Groups[18].Value);
                }
                else
                {
                    error_str += "\r\n 通道1MQTT信息读取失败";
                }

                // Topic, message and QoS are all free text split at the last two commas before the
                // trailing flag digit. A comma inside the will message moves part of it into
                // willqos1.
                AReg = new Regex(@"通道1MQTT遗嘱=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.willtopic1 = AMatch.Groups[1].Value;
                    pFunction.willmessage1 = AMatch.Groups[2].Value;
                    pFunction.willqos1 = AMatch.Groups[3].Value;
                    pFunction.KeepwillEn1 = AMatch.Groups[4].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道1MQTT遗嘱读取失败";
                }

                // Three one-digit flags come first, then six digit runs that may each be empty.
                // "0,0,0,,,,,," matches, and all six string fields become "".
                AReg = new Regex(@"通道1通信协议参数=(\d),(\d),(\d),(\d*),(\d*),(\d*),(\d*),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.TCPModbus1 = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.DataConvert1 = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.AgreementHeart1 = AMatch.Groups[3].Value == "1" ? true : false;
                    pFunction.AgreementTime1 = AMatch.Groups[4].Value;
                    pFunction.AgreementSpace1 = AMatch.Groups[5].Value;
                    pFunction.AgreementFrequency1 = AMatch.Groups[6].Value;
                    pFunction.DTUPackedLen1 = AMatch.Groups[7].Value;
                    pFunction.DTUPackedTime1 = AMatch.Groups[8].Value;
                    pFunction.RECVTIMEO1 = AMatch.Groups[9].Value;
                }
                else
                {
                    error_str += "\r\n 通道1通信协议参数读取失败";
                }

                //通道2

                AReg = new Regex(@"通道2工作模式=(\d)");
                // Channels 2 to 4 repeat channel 1's eight patterns with only the channel digit
                // and the field suffix changed. A change to one channel's pattern or group numbers
                // needs the same change in the other three.
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.workmode2 = Convert.ToInt32(AMatch.Groups[1].Value);
                }
                else
                {
                    error_str += "\r\n 通道2工作模式读取失败";

                }
                // The same digits-and-dots address rule applies here: letters or LF-only line
                // breaks fail this section.
                AReg = new Regex(@"通道2目标服务器参数=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.targetip2 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.targetport2 = AMatch.Groups[5].Value;
                    pFunction.dtulinkmode2 = Convert.ToInt32(AMatch.Groups[6].Value);
                }
                else
                {
                    error_str += "\r\n 通道2目标服务器参数读取失败";
                }

                // The data field again keeps commas, bounded by the leading two digits and the
                // trailing flag.
                AReg = new Regex(@"通道2注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.registmode2 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.registcontent2 = Convert.ToInt32(AMatch.Groups[2].Value);
                    pFunction.registdata2 = AMatch.Groups[3].Value;
                    pFunction.registformat2 = AMatch.Groups[4].Value == "1" ? true : false;

                }
                else
                {
                    error_str += "\r\n 通道2注册包参数读取失败";
                }

                // Heartbeat text is split from the right, as for channel 1.
                AReg = new Regex(@"通道2心跳参数=([^\r\n]*),(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.heart2 = AMatch.Groups[1].Value;
                    pFunction.hearttime2 = AMatch.Groups[2].Value;
                    pFunction.heartformat2 = AMatch.Groups[3].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道2心跳参数读取失败";
                }

                AReg = new Regex(@"通道2云参数=(\d),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.Dtucloud2 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.DtuCloudaccount2 = AMatch.Groups[2].Value;
                    pFunction.DtuCloudPassword2 = AMatch.Groups[3].Value;
                }
                else
                {
                    error_str += "\r\n 通道2云参数读取失败";
                }

                // The group layout matches channel 1's MQTT line, 18 groups in all; assignments
                // below follow the same numbering.
                AReg = new Regex(@"通道2MQTT信息=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d*),(\d),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.MqttIP2 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.MqttPort2 = AMatch.Groups[5].Value;
                    pFunction.cleardialog2 = AMatch.Groups[6].Value == "1" ? true : false;
                    pFunction.mqttuserid2 = AMatch.Groups[7].Value;
                    pFunction.mqttpassword2 = AMatch.Groups[8].Value;
                    pFunction.SubEn2 = AMatch.Groups[9].Value == "1" ? true : false;
                    pFunction.Subtxt2 = AMatch.Groups[10].Value;
                    pFunction.SubQos2 = AMatch.Groups[11].Value;
                    pFunction.PubEn2 = AMatch.Groups[12].Value == "1" ? true : false;
                    pFunction.pubtxt2 = AMatch.Groups[13].Value;
                    pFunction.PubQos2 = AMatch.Groups[14].Value;
                    pFunction.ClientID2 = AMatch.Groups[15].Value;
                    pFunction.Mqttheart2 = AMatch.Groups[16].Value;
                    pFunction.Keepdialog2 = AMatch.Groups[17].Value == "1" ? true : false;
                    pFunction.SSLMode2 = Convert.ToInt32(AMatch.Groups[18].Value);
                }
                else
                {
                    error_str += "\r\n 通道2MQTT信息读取失败";
                }

                // Will fields are split at the last commas before the trailing digit.
                AReg = new Regex(@"通道2MQTT遗嘱=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.willtopic2 = AMatch.Groups[1].Value;
                    pFunction.willmessage2 = AMatch.Groups[2].Value;
                    pFunction.willqos2 = AMatch.Groups[3].Value;
                    pFunction.KeepwillEn2 = AMatch.Groups[4].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道2MQTT遗嘱读取失败";
                }

                // Empty digit runs are stored as "" in the six string fields.
                AReg = new Regex(@"通道2通信协议参数=(\d),(\d),(\d),(\d*),(\d*),(\d*),(\d*),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.TCPModbus2 = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.DataConvert2 = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.AgreementHeart2 = AMatch.Groups[3].Value == "1" ? true : false;
                    pFunction.AgreementTime2 = AMatch.Groups[4].Value;
                    pFunction.AgreementSpace2 = AMatch.Groups[5].Value;
                    pFunction.AgreementFrequency2 = AMatch.Groups[6].Value;
                    pFunction.DTUPackedLen2 = AMatch.Groups[7].Value;
                    pFunction.DTUPackedTime2 = AMatch.Groups[8].Value;
                    pFunction.RECVTIMEO2 = AMatch.Groups[9].Value;
                }
                else
                {
                    error_str += "\r\n 通道2通信协议参数读取失败";
                }

                //通道3
                AReg = new Regex(@"通道3工作模式=(\d)");
                // Each channel's work mode is a single digit, stored as an int from 0 to 9.
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.workmode3 = Convert.ToInt32(AMatch.Groups[1].Value);
                }
                else
                {
                    error_str += "\r\n 通道3工作模式读取失败";

                }
                // A match needs the address line, \r\n, then port and one link-mode digit.
                AReg = new Regex(@"通道3目标服务器参数=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.targetip3 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.targetport3 = AMatch.Groups[5].Value;
                    pFunction.dtulinkmode3 = Convert.ToInt32(AMatch.Groups[6].Value);
                }
                else
                {
                    error_str += "\r\n 通道3目标服务器参数读取失败";
                }

                AReg = new Regex(@"通道3注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.registmode3 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.registcontent3 = Convert.ToInt32(AMatch.Groups[2].Value);
                    pFunction.registdata3 = AMatch.Groups[3].Value;
                    pFunction.registformat3 = AMatch.Groups[4].Value == "1" ? true : false;

                }
                else
                {
                    error_str += "\r\n 通道3注册包参数读取失败";
                }

                // Heartbeat time may be empty; the format flag may not.
                AReg = new Regex(@"通道3心跳参数=([^\r\n]*),(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.heart3 = AMatch.Groups[1].Value;
                    pFunction.hearttime3 = AMatch.Groups[2].Value;
                    pFunction.heartformat3 = AMatch.Groups[3].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道3心跳参数读取失败";
                }

                // Only digit runs are kept for the cloud account and password.
                AReg = new Regex(@"通道3云参数=(\d),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.Dtucloud3 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.DtuCloudaccount3 = AMatch.Groups[2].Value;
                    pFunction.DtuCloudPassword3 = AMatch.Groups[3].Value;
                }
                else
                {
                    error_str += "\r\n 通道3云参数读取失败";
                }

                // A comma inside any MQTT text field shifts the later groups, as for channel 1.
                AReg = new Regex(@"通道3MQTT信息=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d*),(\d),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.MqttIP3 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.MqttPort3 = AMatch.Groups[5].Value;
                    pFunction.cleardialog3 = AMatch.Groups[6].Value == "1" ? true : false;
                    pFunction.mqttuserid3 = AMatch.Groups[7].Value;
                    pFunction.mqttpassword3 = AMatch.Groups[8].Value;
                    pFunction.SubEn3 = AMatch.Groups[9].Value == "1" ? true : false;
                    pFunction.Subtxt3 = AMatch.Groups[10].Value;
                    pFunction.SubQos3 = AMatch.Groups[11].Value;
                    pFunction.PubEn3 = AMatch.Groups[12].Value == "1" ? true : false;
                    pFunction.pubtxt3 = AMatch.Groups[13].Value;
                    pFunction.PubQos3 = AMatch.Groups[14].Value;
                    pFunction.ClientID3 = AMatch.Groups[15].Value;
                    pFunction.Mqttheart3 = AMatch.Groups[16].Value;
                    pFunction.Keepdialog3 = AMatch.Groups[17].Value == "1" ? true : false;
                    pFunction.SSLMode3 = Convert.ToInt32(AMatch.Groups[18].Value);
                }
                else
                {
                    error_str += "\r\n 通道3MQTT信息读取失败";
                }

                AReg = new Regex(@"通道3MQTT遗嘱=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.willtopic3 = AMatch.Groups[1].Value;
                    pFunction.willmessage3 = AMatch.Groups[2].Value;
                    pFunction.willqos3 = AMatch.Groups[3].Value;
                    pFunction.KeepwillEn3 = AMatch.Groups[4].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道3MQTT遗嘱读取失败";
                }

                // The same three flags and six optional digit runs apply as for channels 1 to 3.
                AReg = new Regex(@"通道3通信协议参数=(\d),(\d),(\d),(\d*),(\d*),(\d*),(\d*),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.TCPModbus3 = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.DataConvert3 = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.AgreementHeart3 = AMatch.Groups[3].Value == "1" ? true : false;
                    pFunction.AgreementTime3 = AMatch.Groups[4].Value;
                    pFunction.AgreementSpace3 = AMatch.Groups[5].Value;
                    pFunction.AgreementFrequency3 = AMatch.Groups[6].Value;
                    pFunction.DTUPackedLen3 = AMatch.Groups[7].Value;
                    pFunction.DTUPackedTime3 = AMatch.Groups[8].Value;
                    pFunction.RECVTIMEO3 = AMatch.Groups[9].Value;
                }
                else
                {
                    error_str += "\r\n 通道3通信协议参数读取失败";
                }

                //通道4
                AReg = new Regex(@"通道4工作模式=(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    // This is the last channel handled; there are no patterns for channels beyond
                    // 4.
                    pFunction.workmode4 = Convert.ToInt32(AMatch.Groups[1].Value);
                }
                else
                {
                    error_str += "\r\n 通道4工作模式读取失败";

                }
                AReg = new Regex(@"通道4目标服务器参数=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    // The address is rebuilt from four runs with single dots, so extra dots in the
                    // input disappear.
                    pFunction.targetip4 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.targetport4 = AMatch.Groups[5].Value;
                    pFunction.dtulinkmode4 = Convert.ToInt32(AMatch.Groups[6].Value);
                }
                else
                {
                    error_str += "\r\n 通道4目标服务器参数读取失败";
                }

                AReg = new Regex(@"通道4注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.registmode4 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.registcontent4 = Convert.ToInt32(AMatch.Groups[2].Value);
                    pFunction.registdata4 = AMatch.Groups[3].Value;
                    pFunction.registformat4 = AMatch.Groups[4].Value == "1" ? true : false;

                }
                else
                {
                    error_str += "\r\n 通道4注册包参数读取失败";
                }

                AReg = new Regex(@"通道4心跳参数=([^\r\n]*),(\d*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.heart4 = AMatch.Groups[1].Value;
                    pFunction.hearttime4 = AMatch.Groups[2].Value;
                    pFunction.heartformat4 = AMatch.Groups[3].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道4心跳参数读取失败";
                }

                AReg = new Regex(@"通道4云参数=(\d),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.Dtucloud4 = Convert.ToInt32(AMatch.Groups[1].Value);
                    pFunction.DtuCloudaccount4 = AMatch.Groups[2].Value;
                    pFunction.DtuCloudPassword4 = AMatch.Groups[3].Value;
                }
                else
                {
                    error_str += "\r\n 通道4云参数读取失败";
                }

                AReg = new Regex(@"通道4MQTT信息=(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d*),(\d),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    // The order and count of assignments must track the 18 groups of the pattern
                    // above.
                    pFunction.MqttIP4 = AMatch.Groups[1].Value + "." + AMatch.Groups[2].Value + "." + AMatch.Groups[3].Value + "." + AMatch.Groups[4].Value;
                    pFunction.MqttPort4 = AMatch.Groups[5].Value;
                    pFunction.cleardialog4 = AMatch.Groups[6].Value == "1" ? true : false;
                    pFunction.mqttuserid4 = AMatch.Groups[7].Value;
                    pFunction.mqttpassword4 = AMatch.Groups[8].Value;
                    pFunction.SubEn4 = AMatch.Groups[9].Value == "1" ? true : false;
                    pFunction.Subtxt4 = AMatch.Groups[10].Value;
                    pFunction.SubQos4 = AMatch.Groups[11].Value;
                    pFunction.PubEn4 = AMatch.Groups[12].Value == "1" ? true : false;
                    pFunction.pubtxt4 = AMatch.Groups[13].Value;
                    pFunction.PubQos4 = AMatch.Groups[14].Value;
                    pFunction.ClientID4 = AMatch.Groups[15].Value;
                    pFunction.Mqttheart4 = AMatch.Groups[16].Value;
                    pFunction.Keepdialog4 = AMatch.Groups[17].Value == "1" ? true : false;
                    pFunction.SSLMode4 = Convert.ToInt32(AMatch.Groups[18].Value);
                }
                else
                {
                    error_str += "\r\n 通道4MQTT信息读取失败";
                }

                AReg = new Regex(@"通道4MQTT遗嘱=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.willtopic4 = AMatch.Groups[1].Value;
                    pFunction.willmessage4 = AMatch.Groups[2].Value;
                    pFunction.willqos4 = AMatch.Groups[3].Value;
                    // As with the other flags, a trailing digit other than "1" gives false.
                    pFunction.KeepwillEn4 = AMatch.Groups[4].Value == "1" ? true : false;
                }
                else
                {
                    error_str += "\r\n 通道4MQTT遗嘱读取失败";
                }

                AReg = new Regex(@"通道4通信协议参数=(\d),(\d),(\d),(\d*),(\d*),(\d*),(\d*),(\d*),(\d*)");
                AMatch = AReg.Match(ParaSetStr);
                if (AMatch.Success)
                {
                    pFunction.TCPModbus4 = AMatch.Groups[1].Value == "1" ? true : false;
                    pFunction.DataConvert4 = AMatch.Groups[2].Value == "1" ? true : false;
                    pFunction.AgreementHeart4 = AMatch.Groups[3].Value == "1" ? true : false;
                    pFunction.AgreementTime4 = AMatch.Groups[4].Value;
                    pFunction.AgreementSpace4 = AMatch.Groups[5].Value;
                    pFunction.AgreementFrequency4 = AMatch.Groups[6].Value;
                    pFunction.DTUPackedLen4 = AMatch.Groups[7].Value;
                    pFunction.DTUPackedTime4 = AMatch.Groups[8].Value;
                    // This is the last section assignment. After it, every matched section has
                    // written pFunction and every unmatched one has added a line to error_str.
                    pFunction.RECVTIMEO4 = AMatch.Groups[9].Value;
                }
                else
                {
                    error_str += "\r\n 通道4通信协议参数读取失败";
                }

                // Each failure line's "读取" wording is replaced with "导入" before printing. An empty
                // error_str passes through unchanged.
                printInfo(error_str.Replace("读取", "导入"));
                // This runs only when no exception occurred, and it runs whether or not some
                // sections failed.
                RefreshControl(pFunction);
              
            }
            catch (Exception aE)
            {
                // The method name is prefixed to the exception message. Because the error list is
                // not printed here, failures collected before the throw are not shown.
                printInfo("\r\n ConvertStringToControl" + aE.Message.ToString());
            }
            finally
            {

                // The flag is cleared on every exit path: normal completion, a section that
                // throws, and a null Str.
                isThreadAlive = false;
            }

        }
			
    }
}
