/*
 * Copies a saved parameter text into the members of pFunction, then passes pFunction to
 * RefreshControl. ConvertStringToControl runs one regular expression per section key: nine
 * device-wide sections, then sixteen sections for channel 1 and fifteen each for channels 2 to 4.
 * Each section that matches overwrites its own pFunction members. Each section that misses adds a
 * line to a failure list, and printInfo shows that list once every section has been tried.
 * RefreshControl runs only after that print, and isThreadAlive is cleared in the finally block
 * whether or not anything throws.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DataGridViewCheckBoxColumn = System.Windows.Forms.DataGridViewCheckBoxColumn;
using DialogResult = System.Windows.Forms.DialogResult;
using DockStyle = System.Windows.Forms.DockStyle;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;
using FormBorderStyle = System.Windows.Forms.FormBorderStyle;
using FormWindowState = System.Windows.Forms.FormWindowState;
using ListViewItem = System.Windows.Forms.ListViewItem;
using MessageBox = System.Windows.Forms.MessageBox;
using Orientation = System.Windows.Forms.Orientation;
using Thread = System.Threading.Thread;




namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /// <summary>
        /// Parses a saved parameter text section by section and copies each value into pFunction.
        /// Every section is matched on its own, so one malformed section never blocks the others. A
        /// section that fails to match leaves its pFunction fields at their previous values, so the
        /// form can end up showing a mix of imported and old settings.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {


            // One try block covers every section as well as the print and the refresh. An
            // exception while assigning one section therefore skips all later sections, and the
            // failure list gathered up to that point is never printed.
            try
            {
                // reg and match are reassigned at the start of every section. Each section reads
                // groups only after its own Success check, so no section can read values left over
                // from another section's match.
                Regex reg;
                Match match;

                // The text is matched as exported, with no padding around "=" or ",", so spaces
                // inside free-text values such as URLs, topics, passwords or the APN are kept.
                // Several patterns need a literal "\r\n" between a header line and its data line,
                // so a file saved with bare "\n" endings fails exactly those sections.
                string regThing = Str;
                // Collects one failure line per section that did not match. It stays empty when
                // every section is found.
                string regStr = "";
                /*产品信息*/
                reg = new Regex(@"产品信息=([^\r\n]*),([^\r\n]*)");
                // Regex.Match returns the first occurrence anywhere in the text, so section order
                // in the file does not matter. If a key appears twice, only the first one is used.
                // Each value group is greedy "[^\r\n]*", so an extra comma goes into the first
                // field. For example, "产品信息=A,B,C" gives DeviceID "A,B" and Version "C".
                match = reg.Match(regThing);
                // The same pattern repeats for every section. On success, every field of the
                // section is assigned. On failure, nothing is assigned and a message is appended.
                if (match.Success)
                {
                    // Neither group trims anything, so both values keep every character of the
                    // line, spaces included. The version runs from the last comma to the end of
                    // the line.
                    pFunction.DeviceID = match.Groups[1].Value;
                    pFunction.Version = match.Groups[2].Value;
                }
                else
                {
                    // Every failure entry begins with "\r\n". The final message therefore opens
                    // with a line break and then lists one failed section per line, in the order
                    // the sections are tried here.
                    regStr += "\r\n 产品信息读取失败";
                }
                /*串口参数*/
                reg = new Regex(@"串口参数=(\d),(\d),(\d),(\d),(\d*),(\d*)");
                // The first four groups match a single digit each, so the baud, data length, stop
                // bit and parity values are stored as small codes, not as raw rates. For example,
                // a baud of 9600 in the file does not match at all. Packet time and packet length
                // may be empty, and they are kept as strings.
                match = reg.Match(regThing);
                // For example, "串口参数=3,0,0,0,50,1024" stores baud code 3, data length code 0, stop
                // bit code 0, parity code 0, packetTime "50" and packetLen "1024".
                if (match.Success)
                {
                    // Convert.ToInt32 cannot throw here, because the group matched exactly one
                    // digit.
                    pFunction.comboBox_baud = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.comboBox_parity = Convert.ToInt32(match.Groups[4].Value);
                    // The last group is "\d*" with nothing after it in the pattern. So
                    // "...,50,1024ms" still matches with packetLen "1024", and "...,50," matches
                    // with an empty packetLen.
                    pFunction.packetTime = match.Groups[5].Value;
                    pFunction.packetLen = match.Groups[6].Value;
                }
                else
                {
                    regStr += "\r\n 串口参数读取失败";
                }

                /*网络保活参数*/
                reg = new Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*)");
                // All four keep-alive fields are "\d*", so "网络保活参数=,,," still matches and stores
                // four empty strings. A non-digit in any field makes the whole section fail.
                match = reg.Match(regThing);
                // For example, "网络保活参数=30,60,,10" stores RelinkTime "30", textBox_Dsctime "60",
                // PortTime "" and AckTime "10". All four stay strings, and no range is checked
                // here.
                if (match.Success)
                {
                    pFunction.RelinkTime = match.Groups[1].Value;
                    pFunction.textBox_Dsctime = match.Groups[2].Value;
                    pFunction.PortTime = match.Groups[3].Value;
                    pFunction.AckTime = match.Groups[4].Value;

                }
                else
                {
                    regStr += "\r\n 网络保活参数读取失败";
                }
                /*自定义轮询参数*/
                reg = new Regex(@"自定义轮询参数=(\d),(\d*)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)");
                // The poll header line is followed by exactly ten "flag,text,flag" lines, each
                // ended by "\r\n". Fewer than ten lines, or a different line ending, fails the
                // whole section, and none of the ten entries is loaded.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // Groups 3 to 32 come in ten triples of (enable, command text, check flag).
                    // Entry n starts at group 3n.
                    pFunction.PollMode = Convert.ToInt32(match.Groups[1].Value);
                    // PollingTime may be empty, but it must end exactly at the "\r\n" that starts
                    // the first poll line. A trailing space after the interval therefore fails the
                    // whole poll section. PollMode is always a single digit.
                    pFunction.PollingTime = match.Groups[2].Value;
                    // Only the digit "1" counts as true. Any other digit, such as "2", is read as
                    // false. The same rule applies to every boolean in this method.
                    pFunction.CrcEn1 = (match.Groups[3].Value == "1") ? true : false;
                    // Inside a poll line the command text is greedy and stops at the last comma on
                    // that line. On the first nine lines the closing flag must be the last
                    // character before "\r\n", so a trailing space on any of them fails the
                    // section. For example, "1,01 03 00 00,1" gives CrcEn1 true, str1 "01 03 00
                    // 00" and crc1 true.
                    pFunction.str1 = match.Groups[4].Value;
                    pFunction.crc1 = (match.Groups[5].Value == "1") ? true : false;
                    pFunction.CrcEn2 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.str2 = match.Groups[7].Value;
                    pFunction.crc2 = (match.Groups[8].Value == "1") ? true : false;
                    pFunction.CrcEn3 = (match.Groups[9].Value == "1") ? true : false;
                    pFunction.str3 = match.Groups[10].Value;
                    pFunction.crc3 = (match.Groups[11].Value == "1") ? true : false;
                    pFunction.CrcEn4 = (match.Groups[12].Value == "1") ? true : false;
                    pFunction.str4 = match.Groups[13].Value;
                    pFunction.crc4 = (match.Groups[14].Value == "1") ? true : false;
                    pFunction.CrcEn5 = (match.Groups[15].Value == "1") ? true : false;
                    pFunction.str5 = match.Groups[16].Value;
                    pFunction.crc5 = (match.Groups[17].Value == "1") ? true : false;
                    pFunction.CrcEn6 = (match.Groups[18].Value == "1") ? true : false;
                    pFunction.str6 = match.Groups[19].Value;
                    pFunction.crc6 = (match.Groups[20].Value == "1") ? true : false;
                    pFunction.CrcEn7 = (match.Groups[21].Value == "1") ? true : false;
                    pFunction.str7 = match.Groups[22].Value;
                    pFunction.crc7 = (match.Groups[23].Value == "1") ? true : false;
                    pFunction.CrcEn8 = (match.Groups[24].Value == "1") ? true : false;
                    pFunction.str8 = match.Groups[25].Value;
                    pFunction.crc8 = (match.Groups[26].Value == "1") ? true : false;
                    pFunction.CrcEn9 = (match.Groups[27].Value == "1") ? true : false;
                    pFunction.str9 = match.Groups[28].Value;
                    pFunction.crc9 = (match.Groups[29].Value == "1") ? true : false;
                    pFunction.CrcEn10 = (match.Groups[30].Value == "1") ? true : false;
                    pFunction.str10 = match.Groups[31].Value;
                    // The tenth line's closing flag has nothing after it in the pattern. Unlike
                    // the other nine lines, it may be followed by more text or by the end of the
                    // input.
                    pFunction.crc10 = (match.Groups[32].Value == "1") ? true : false;

                }
                else
                {
                    // This one failure entry covers all ten poll entries and the two header
                    // values, because the whole block is matched as a single pattern.
                    regStr += "\r\n 自定义轮询参数读取失败";
                }
                /*APN*/
                reg = new Regex(@"APN=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                // APN, account and password are all greedy, so a comma inside any of them moves
                // text into an earlier field. Only the last field must be a single digit.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "APN=myapn,,,0" stores APNpoint "myapn", an empty account, an
                    // empty password and APNEncryptionMode 0.
                    pFunction.APNpoint = match.Groups[1].Value;
                    pFunction.APNaccount = match.Groups[2].Value;
                    pFunction.APNPassword = match.Groups[3].Value;
                    // Nothing follows the mode digit in the pattern, so "APN=a,b,c,12" still
                    // matches. It stores mode 1 and ignores the "2".
                    pFunction.APNEncryptionMode = Convert.ToInt32(match.Groups[4].Value);
                }
                else
                {
                    // A failed APN match leaves all four APN members unchanged, including
                    // APNEncryptionMode, even when only the mode digit is wrong.
                    regStr += "\r\n APN读取失败";
                }
                //短信透传
                reg = new Regex(@"短信透传参数=([^\r\n]*),(\d)");
                // The phone number is greedy and may contain commas. The section is split at the
                // last comma that is followed by a single digit.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The number may be empty: "短信透传参数=,0" stores an empty PhoneNumber and
                    // MessageTransprant 0.
                    pFunction.PhoneNumber = match.Groups[1].Value;
                    // Only one digit is read after the comma, so "短信透传参数=123,12" stores
                    // PhoneNumber "123" and MessageTransprant 1.
                    pFunction.MessageTransprant = Convert.ToInt32(match.Groups[2].Value);
                }
                else
                {
                    regStr += "\r\n 短信透传参数读取失败";
                }
                //其他参数
                reg = new Regex(@"其他参数=(\d),(\d),(\d),(\d),(\d*)");
                // The restart time may be empty. The other four fields must each be exactly one
                // digit.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "其他参数=0,1,1,1,30" stores CacheSaveMode 0, ChannelProcotol 1,
                    // ATReadyReport 1, ConnectReport 1 and RestarTime "30".
                    pFunction.CacheSaveMode=Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ChannelProcotol = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.ATReadyReport = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.ConnectReport = Convert.ToInt32(match.Groups[4].Value);
                    // RestarTime keeps only the digits right after the fourth comma. A value such
                    // as "30s" is stored as "30", and the rest of the line is ignored.
                    pFunction.RestarTime = match.Groups[5].Value;                   
                }
                else
                {
                    regStr += "\r\n 其他参数读取失败";
                }
                //GPS参数
                reg = new Regex(@"GPS参数=(\d),(\d),(\d),(\d),(\d),(\d),(\d*),(\d*),(\d)");
                // The first six GPS fields are single-digit switches. The seventh and eighth stay
                // strings and may be empty. The last one is a single-digit code.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The six switches follow the "1 is true" rule. So "GPS参数=1,0,2,1,1,1,5,10,0"
                    // sets GPS2 false even though its digit is not zero, and it stores GPS6 "5",
                    // GPS7 "10" and GPS8 0.
                    pFunction.GPS0=(match.Groups[1].Value == "1") ? true : false; ;
                    pFunction.GPS1 = (match.Groups[2].Value == "1") ? true : false;
                    pFunction.GPS2 = (match.Groups[3].Value == "1") ? true : false;
                    pFunction.GPS3 = (match.Groups[4].Value == "1") ? true : false;
                    pFunction.GPS4 = (match.Groups[5].Value == "1") ? true : false;
                    pFunction.GPS5 =(match.Groups[6].Value == "1")? true : false;
                    // GPS6 and GPS7 may hold digits only, because each is followed by a comma in
                    // the pattern. Any letter or space in either one fails the whole GPS section.
                    pFunction.GPS6 = match.Groups[7].Value;
                    pFunction.GPS7 = match.Groups[8].Value;
                    // GPS8 is the only GPS value stored as a number. Nothing follows its digit in
                    // the pattern, so trailing text on the line is ignored.
                    pFunction.GPS8 = Convert.ToInt32(match.Groups[9].Value);
                }
                else
                {
                    regStr += "\r\n GPS参数读取失败";
                }
                //串口2参数
                reg = new Regex(@"串口2参数=(\d),(\d),(\d),(\d),(\d)");
                // All five serial-port-2 fields are single digits, so they hold option codes
                // rather than literal rates or lengths.
                match = reg.Match(regThing);
                // "串口参数=" is not a substring of "串口2参数=", so the two serial sections never match
                // each other's lines and load independently.
                if (match.Success)
                {
                    // For example, "串口2参数=1,3,0,0,0" stores work mode 1, baud code 3, and zero for
                    // the data length, stop bit and parity codes. The parity digit ends the
                    // pattern, so any text after it is ignored.
                    pFunction.SerialPort2WorkMode = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.SerialPort2BaudRate = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.SerialProt2DataLen = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.SerialPort2Stopbit = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.SerialPort2Parity = Convert.ToInt32(match.Groups[5].Value);
                }
                else
                {
                    regStr += "\r\n 串口2参数读取失败";
                }

                /*通道1工作模式*/
                reg = new Regex(@"通道1工作模式=(\d)");
                // "=" must follow the channel key directly, so this does not also match
                // "通道1备用服务器参数=".
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // Only one digit is read and nothing has to follow it, so "通道1工作模式=12" stores
                    // 1.
                    pFunction.workmode1 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道1工作模式读取失败";
                }

                /*通道1备用服务器*/
                reg = new Regex(@"通道1备用服务器=(\d)");
                // The "=" right after "服务器" keeps this key apart from the longer "服务器参数" key that
                // follows.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // ReserveMode1 comes from its own key, separate from the backup server address
                    // section, so either one can load while the other fails.
                    pFunction.ReserveMode1 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道1备用服务器读取失败";
                }

                /*通道1目标服务器参数*/
                reg = new Regex(@"通道1目标服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                // The address line is taken whole, so a dotted address or a host name is kept as
                // written. This pattern cannot fail on the address part.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1目标服务器参数=1,502" followed by "\r\n" and "myhost" stores
                    // dtulinkmode1 1, targetport1 "502" and targetip1 "myhost". The port digits
                    // must end exactly at the line break, so "502 " with a trailing space fails.
                    pFunction.dtulinkmode1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.targetport1 = match.Groups[2].Value;
                    // The address is stored exactly as the file held it.
                    pFunction.targetip1 = match.Groups[3].Value;
                }
                else
                {
                    // A missing "\r\n" between the mode and port line and the address line ends up
                    // here, even if each line looks correct on its own.
                    regStr += "\r\n 通道1目标服务器参数读取失败";
                }
                /*通道1备用服务器参数*/
                reg = new Regex(@"通道1备用服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                // This uses the same address rules as the target server. A host name is kept as
                // written.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // An empty port is accepted, as in "1," followed by the line break.
                    // ReservePort1 is then stored as an empty string.
                    pFunction.ReserveLinkMode1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ReservePort1 = match.Groups[2].Value;
                    pFunction.ReserveIP1 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道1备用服务器参数读取失败";
                }
                /*通道1云参数*/
                reg = new Regex(@"通道1云参数=(\d),([^\r\n]*),([^\r\n]*)");
                // The cloud account and password are free text, as the device reads and takes them.
                // The account is greedy, so a comma in either one moves the split to the last comma.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1云参数=1,acc,pw" stores Dtucloud1 1, account "acc" and
                    // password "pw". The password runs to the end of the line.
                    pFunction.Dtucloud1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.DtuCloudaccount1 = match.Groups[2].Value;
                    pFunction.DtuCloudPassword1 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道1云参数读取失败";
                }
                /*通道1MQTT连接参数*/
                reg = new Regex(@"通道1MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d)");
                // The broker address comes first on the header line. Port and options follow on
                // the next line after "\r\n". This is thirteen groups in total.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The address line is taken whole, so a host name is kept as written. The
                    // three empty groups after it keep the numbers of the later groups.
                    pFunction.MqttIP1 = match.Groups[1].Value;
                    // The port group opens the second line. For example, the second line
                    // "1883,1,user,pass,id,0,1,60,1" gives port "1883", cleardialog1 true, user
                    // "user", password "pass", client ID "id", SSL 0, close-subtopic 1, heartbeat
                    // "60" and Keepdialog1 true. Groups 2 to 4 are never read.
                    pFunction.MqttPort1 = match.Groups[5].Value;
                    pFunction.cleardialog1 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.mqttuserid1 = match.Groups[7].Value;
                    pFunction.mqttpassword1 = match.Groups[8].Value;
                    pFunction.ClientID1 = match.Groups[9].Value;
                    pFunction.SSLConnect1 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.CloseSubtopic1 = Convert.ToInt32(match.Groups[11].Value);
                    // The heartbeat interval stays a string and may be empty. The SSL and
                    // close-subtopic fields before it must each be one digit.
                    pFunction.Mqttheart1 = match.Groups[12].Value;
                    // Keepdialog1 takes the last digit in the pattern, and nothing has to follow
                    // it, so any text after that digit on the line is ignored.
                    pFunction.Keepdialog1 = (match.Groups[13].Value == "1") ? true : false;
                }
                else
                {
                    // A header line with no following line, or a second line that cannot be split
                    // into the fixed pattern, ends up here. All ten connection members for channel
                    // 1 then stay unchanged.
                    regStr += "\r\n 通道1MQTT连接参数读取失败";
                }
                /*通道1订阅参数*/
                reg = new Regex(@"通道1订阅参数=(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1订阅参数=1,0,a/b,c" stores subSwitch1 1, SubQos1 0 and Subtxt1
                    // "a/b,c", because the topic runs to the end of the line.
                    pFunction.subSwitch1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.SubQos1 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.Subtxt1 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道1订阅参数读取失败";
                }
                /*通道1附加订阅参数*/
                reg = new Regex(@"通道1附加订阅参数=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                // Four greedy topics share one line. Commas inside a topic shift the split toward
                // the earlier topics, because only the leading mode digit anchors the section.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // This section has no channel number in the field name. Only channel 1 has an
                    // additional subscription section in this method.
                    pFunction.ExternalSubMode = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.Subtxt1_1 = match.Groups[2].Value;
                    pFunction.Subtxt1_2 = match.Groups[3].Value;
                    pFunction.Subtxt1_3 = match.Groups[4].Value;
                    pFunction.Subtxt1_4 = match.Groups[5].Value;
                }
                else
                {
                    regStr += "\r\n 通道1附加订阅参数读取失败";
                }
                /*通道1推送主题*/
                reg = new Regex(@"通道1推送主题=(\d),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                // There are nine fields: QoS, switch, topic, then three (enable, text) pairs.
                // Because the text fields are greedy, each single-digit enable flag must sit
                // directly after a comma for the split to fall in the right place.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "1,1,t/a,0,t/b,1,x,0,y" after the key stores PubQos1 1,
                    // pubSwitch1 1, pubtxt1 "t/a", secondPubSwitch1 0, secondePubTopic1 "t/b",
                    // sendTopicEn1 1, sendTopic1Split1 "x", sendTopic2En1 0 and sendTopic2Split1
                    // "y".
                    pFunction.PubQos1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.pubSwitch1 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.pubtxt1 = match.Groups[3].Value;
                    pFunction.secondPubSwitch1 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.secondePubTopic1 = match.Groups[5].Value;
                    pFunction.sendTopicEn1 = Convert.ToInt32(match.Groups[6].Value);
                    pFunction.sendTopic1Split1 = match.Groups[7].Value;
                    pFunction.sendTopic2En1 = Convert.ToInt32(match.Groups[8].Value);
                    pFunction.sendTopic2Split1 = match.Groups[9].Value;
                }
                else
                {
                    regStr += "\r\n 通道1推送主题读取失败";
                }
                /*通道1MQTT遗嘱参数*/
                reg = new Regex(@"通道1MQTT遗嘱参数=([^\r\n]*),([^\r\n]*),(\d),(\d)");
                // The will topic and message are greedy. A comma in the message moves its first
                // part into the topic, since only the two trailing digits anchor the split.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1MQTT遗嘱参数=dev/will,offline,1,1" stores willtopic1
                    // "dev/will", willmessage1 "offline", willqos1 1 and KeepwillEn1 true.
                    pFunction.willtopic1 = match.Groups[1].Value;
                    pFunction.willmessage1 = match.Groups[2].Value;
                    pFunction.willqos1 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.KeepwillEn1=(match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道1MQTT遗嘱参数读取失败";
                }
                /*通道1备用MQTT连接参数*/
                reg = new Regex(@"通道1备用MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d),(\d),([^\r\n]*),(\d),(\d),([^\r\n]*),(\d)");
                // The backup broker section has twenty-two groups after one "\r\n" break. Any
                // single missing field fails all twenty-two, and every backup MQTT value for the
                // channel keeps its old content.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The backup broker uses the same two-line layout as the main connection
                    // section. The whole header line is the address, and the empty groups 2 to 4
                    // put the port at group 5.
                    pFunction.RMqttip1 = match.Groups[1].Value;
                    pFunction.RMqttPort1 = match.Groups[5].Value;
                    // Several targets here are named after checkbox controls. Groups 6, 17 and 20
                    // are mapped to them strictly by position.
                    pFunction.checkBox5 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.RMqttAccount1 = match.Groups[7].Value;
                    pFunction.RMqttPassword1 = match.Groups[8].Value;
                    pFunction.RMqttClientId1 = match.Groups[9].Value;
                    // The SSL digit at group 10 is followed by the will topic and will text at
                    // groups 11 and 12, then the will QoS and keep-will digits at groups 13 and
                    // 14. This repeats, inside one line, the layout of the separate will section.
                    pFunction.ReserveSSL1 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.RWillTopic1 = match.Groups[11].Value;
                    pFunction.RWillInformation1 = match.Groups[12].Value;
                    pFunction.RWillQos1 = Convert.ToInt32(match.Groups[13].Value);
                    pFunction.RKWill1 = (match.Groups[14].Value == "1") ? true : false;
                    // The heartbeat at group 15 may be empty. The two digits after it fill
                    // RKeepLog1 and the checkbox-named flag at group 17.
                    pFunction.RMqttHeart1 = match.Groups[15].Value;
                    pFunction.RKeepLog1 = (match.Groups[16].Value == "1") ? true : false;
                    pFunction.checkBox1 = (match.Groups[17].Value == "1") ? true : false;
                    // The subscription and publish topics at groups 18 and 21 are greedy text.
                    // Each is followed by its own QoS digit, at groups 19 and 22.
                    pFunction.RMqttSub1 = match.Groups[18].Value;
                    pFunction.RMSubQos1 = Convert.ToInt32(match.Groups[19].Value);
                    pFunction.checkBox3 = (match.Groups[20].Value == "1") ? true : false;
                    pFunction.RMqttPub1 = match.Groups[21].Value;
                    // Group 22 ends the pattern, so any text after the last QoS digit on the line
                    // is ignored.
                    pFunction.RMPubQos1 = Convert.ToInt32(match.Groups[22].Value);
                }
                else
                {
                    regStr += "\r\n 通道1备用MQTT连接参数读取失败";
                }
                /*通道1阿里云直连参数*/
                reg = new Regex(@"通道1阿里云直连参数=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)()()(),(\d*)");
                // Product key, secret, device name and region are greedy. The server mode digit
                // ends the first line. The second line holds the address followed by ",port".
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The server mode digit must be the last character of the first line, because
                    // the pattern puts "\r\n" right after it. A trailing space there fails the
                    // whole section.
                    pFunction.ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ALYProductKey1 = match.Groups[2].Value;
                    pFunction.ALYDeviceSecret1 = match.Groups[3].Value;
                    pFunction.ALYDeviceName1 = match.Groups[4].Value;
                    pFunction.RegionID1 = match.Groups[5].Value;
                    pFunction.ALYServerMode1 = Convert.ToInt32(match.Groups[6].Value);
                    // The address is taken whole like the other addresses, so a host name is
                    // kept as written.
                    pFunction.MqttIP1_1 = match.Groups[7].Value;
                    // Groups 8 to 10 are always empty, so the port is group 11. The address runs
                    // to the last comma of the second line, and the port keeps only the digits
                    // right after that comma. For example, "myhost,1883" gives "myhost" and
                    // "1883". A second line with no comma fails the section.
                    pFunction.MqttPort1_1 = match.Groups[11].Value;
                }
                else
                {
                    regStr += "\r\n 通道1阿里云直连参数读取失败";
                }
                /*通道1HTTP参数*/
                reg = new Regex(@"通道1HTTP参数=(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1HTTP参数=1,url,0,1,Key:V" stores HTTPMode1 1, HTTPURL1 "url",
                    // HTTPHeadMode1 0, HTTPReconnectMode1 1 and HTTPHeadInformation1 "Key:V".
                    pFunction.HTTPMode1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.HTTPURL1 = match.Groups[2].Value;
                    pFunction.HTTPHeadMode1 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.HTTPReconnectMode1 = Convert.ToInt32(match.Groups[4].Value);
                    // The URL is greedy, so it ends at the last ",digit,digit," on the line.
                    // Header text that contains such a pair pulls the split later and moves header
                    // text into the URL.
                    pFunction.HTTPHeadInformation1 = match.Groups[5].Value;
                }
                else
                {
                    regStr += "\r\n 通道1HTTP参数读取失败";
                }
                /*通道1注册包参数*/
                reg = new Regex(@"通道1注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1注册包参数=1,0,abc,1" stores registmode1 1, registcontent1 0,
                    // registdata1 "abc" and registformat1 true. The data ends at the last comma on
                    // the line that is followed by a digit.
                    pFunction.registmode1 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.registcontent1 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.registdata1 = match.Groups[3].Value;
                    pFunction.registformat1 = (match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道1注册包参数读取失败";
                }
                /*通道1心跳参数*/
                reg = new Regex(@"通道1心跳参数=([^\r\n]*),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // For example, "通道1心跳参数=ping,60,1" stores heart1 "ping", hearttime1 "60" and
                    // heartformat1 true. The interval may be empty, as in "ping,,1".
                    pFunction.heart1 = match.Groups[1].Value;
                    pFunction.hearttime1 = match.Groups[2].Value;
                    pFunction.heartformat1 = (match.Groups[3].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道1心跳参数读取失败";
                }
                /*通道1数据转换*/
                reg = new Regex(@"通道1数据转换=(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // Both flags follow the "1 is true" rule. The second digit ends the pattern,
                    // so anything after it on the line is ignored.
                    pFunction.TCPHex1 = (match.Groups[1].Value == "1") ? true : false;
                    pFunction.TCPModbus1 = (match.Groups[2].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道1数据转换读取失败";
                }
                /*通道2工作模式*/
                reg = new Regex(@"通道2工作模式=(\d)");
                // Channel 2 starts here. Its keys and patterns repeat channel 1 with the digit
                // changed, and channel 2 has no additional subscription section.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.workmode2 =Convert.ToInt32(match.Groups[1].Value) ;
                }
                else
                {
                    regStr += "\r\n 通道2工作模式读取失败";
                }
                /*通道2备用服务器*/
                reg = new Regex(@"通道2备用服务器=(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ReserveMode2 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道2备用服务器读取失败";
                }

                /*通道2目标服务器参数*/
                reg = new Regex(@"通道2目标服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.dtulinkmode2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.targetport2 = match.Groups[2].Value;
                    // Each channel stores its address in its own numbered member. A failed channel
                    // 2 match leaves targetip2 as it was, even when channel 1 already holds new
                    // data.
                    pFunction.targetip2 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道2目标服务器参数读取失败";
                }
                /*通道2备用服务器参数*/
                reg = new Regex(@"通道2备用服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ReserveLinkMode2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ReservePort2 = match.Groups[2].Value;
                    pFunction.ReserveIP2 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道2备用服务器参数读取失败";
                }
                /*通道2云参数*/
                reg = new Regex(@"通道2云参数=(\d),([^\r\n]*),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.Dtucloud2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.DtuCloudaccount2 = match.Groups[2].Value;
                    pFunction.DtuCloudPassword2 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道2云参数读取失败";
                }
                /*通道2MQTT连接参数*/
                reg = new Regex(@"通道2MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The group numbers are the same as in channel 1's connection section: the
                    // address is group 1, the port is group 5, and the flags and texts run from
                    // group 6 to group 13.
                    pFunction.MqttIP2 = match.Groups[1].Value;
                    pFunction.MqttPort2 = match.Groups[5].Value;
                    pFunction.cleardialog2 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.mqttuserid2 = match.Groups[7].Value;
                    pFunction.mqttpassword2 = match.Groups[8].Value;
                    pFunction.ClientID2 = match.Groups[9].Value;
                    pFunction.SSLConnect2 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.CloseSubtopic2 = Convert.ToInt32(match.Groups[11].Value);
                    pFunction.Mqttheart2 = match.Groups[12].Value;
                    pFunction.Keepdialog2 = (match.Groups[13].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道2MQTT连接参数读取失败";
                }
                /*通道2订阅参数*/
                reg = new Regex(@"通道2订阅参数=(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.subSwitch2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.SubQos2 = Convert.ToInt32(match.Groups[2].Value);
                    // Subtxt2 takes everything after the QoS digit up to the end of the line, so a
                    // topic that contains commas is stored whole.
                    pFunction.Subtxt2 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道2订阅参数读取失败";
                }

                /*通道2推送主题*/
                reg = new Regex(@"通道2推送主题=(\d),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // The channel 2 push values map group by group like channel 1: QoS, switch and
                    // topic first, then three pairs of enable flag and text.
                    pFunction.PubQos2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.pubSwitch2 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.pubtxt2 = match.Groups[3].Value;
                    pFunction.secondPubSwitch2 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.secondePubTopic2 = match.Groups[5].Value;
                    pFunction.sendTopicEn2 = Convert.ToInt32(match.Groups[6].Value);
                    pFunction.sendTopic1Split2 = match.Groups[7].Value;
                    pFunction.sendTopic2En2 = Convert.ToInt32(match.Groups[8].Value);
                    pFunction.sendTopic2Split2 = match.Groups[9].Value;
                }
                else
                {
                    regStr += "\r\n 通道2推送主题读取失败";
                }
                /*通道2备用MQTT连接参数*/
                reg = new Regex(@"通道2备用MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d),(\d),([^\r\n]*),(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.RMqttip2 = match.Groups[1].Value;
                    pFunction.RMqttPort2 = match.Groups[5].Value;
                    // For channel 2, the checkbox-named flags at groups 6, 17 and 20 go to
                    // checkBox2, checkBox4 and checkBox6. Channel 1 used checkBox5, checkBox1 and
                    // checkBox3 for the same groups.
                    pFunction.checkBox2 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.RMqttAccount2 = match.Groups[7].Value;
                    pFunction.RMqttPassword2 = match.Groups[8].Value;
                    pFunction.RMqttClientId2 = match.Groups[9].Value;
                    pFunction.ReserveSSL2 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.RWillTopic2 = match.Groups[11].Value;
                    pFunction.RWillInformation2 = match.Groups[12].Value;
                    pFunction.RWillQos2 = Convert.ToInt32(match.Groups[13].Value);
                    pFunction.RKWill2 = (match.Groups[14].Value == "1") ? true : false;
                    pFunction.RMqttHeart2 = match.Groups[15].Value;
                    pFunction.RKeepLog2 = (match.Groups[16].Value == "1") ? true : false;
                    pFunction.checkBox4 = (match.Groups[17].Value == "1") ? true : false;
                    pFunction.RMqttSub2 = match.Groups[18].Value;
                    pFunction.RMSubQos2 = Convert.ToInt32(match.Groups[19].Value);
                    pFunction.checkBox6 = (match.Groups[20].Value == "1") ? true : false;
                    pFunction.RMqttPub2 = match.Groups[21].Value;
                    pFunction.RMPubQos2 = Convert.ToInt32(match.Groups[22].Value);
                }
                else
                {
                    regStr += "\r\n 通道2备用MQTT连接参数读取失败";
                }
                /*通道2MQTT遗嘱参数*/
                reg = new Regex(@"通道2MQTT遗嘱参数=([^\r\n]*),([^\r\n]*),(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // Channel 2 tries its will section after its backup connection section, while
                    // channel 1 tries them the other way round. Every pattern searches the whole
                    // text, so this order only changes the order of the failure lines.
                    pFunction.willtopic2 = match.Groups[1].Value;
                    pFunction.willmessage2 = match.Groups[2].Value;
                    pFunction.willqos2 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.KeepwillEn2=(match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道2MQTT遗嘱参数读取失败";
                }
                /*通道2阿里云直连参数*/
                reg = new Regex(@"通道2阿里云直连参数=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)()()(),(\d*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ALYStateModeSelected2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ALYProductKey2 = match.Groups[2].Value;
                    pFunction.ALYDeviceSecret2 = match.Groups[3].Value;
                    pFunction.ALYDeviceName2 = match.Groups[4].Value;
                    pFunction.RegionID2 = match.Groups[5].Value;
                    pFunction.ALYServerMode2 = Convert.ToInt32(match.Groups[6].Value);
                    // This section assigns MqttIP2_1 and MqttPort2_1, not MqttIP2 and MqttPort2,
                    // which are set by the channel 2 connection section.
                    pFunction.MqttIP2_1 = match.Groups[7].Value;
                    pFunction.MqttPort2_1 = match.Groups[11].Value;
                }
                else
                {
                    regStr += "\r\n 通道2阿里云直连参数读取失败";
                }
                /*通道2HTTP参数*/
                reg = new Regex(@"通道2HTTP参数=(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.HTTPMode2 = Convert.ToInt32(match.Groups[1].Value);
                    // HTTPURL2 is stored exactly as captured, and no URL format is checked here.
                    pFunction.HTTPURL2 = match.Groups[2].Value;
                    pFunction.HTTPHeadMode2 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.HTTPReconnectMode2 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.HTTPHeadInformation2 = match.Groups[5].Value;
                }
                else
                {
                    regStr += "\r\n 通道2HTTP参数读取失败";
                }
                /*通道2注册包参数*/
                reg = new Regex(@"通道2注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.registmode2 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.registcontent2 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.registdata2 = match.Groups[3].Value;
                    pFunction.registformat2 = (match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道2注册包参数读取失败";
                }
                /*通道2心跳参数*/
                reg = new Regex(@"通道2心跳参数=([^\r\n]*),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.heart2 = match.Groups[1].Value;
                    // hearttime2 is kept as a string of digits that may be empty, so an interval
                    // of any length is stored without a range check.
                    pFunction.hearttime2 = match.Groups[2].Value;
                    pFunction.heartformat2 = (match.Groups[3].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道2心跳参数读取失败";
                }
                /*通道2数据转换*/
                reg = new Regex(@"通道2数据转换=(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.TCPHex2 = (match.Groups[1].Value == "1") ? true : false;
                    pFunction.TCPModbus2 = (match.Groups[2].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道2数据转换读取失败";
                }
                /*通道3工作模式*/
                reg = new Regex(@"通道3工作模式=(\d)");
                // Channel 3 starts here. It has the same fifteen sections as channel 2, tried in
                // the same order.
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.workmode3 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道3工作模式读取失败";
                }
                /*通道3备用服务器*/
                reg = new Regex(@"通道3备用服务器=(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ReserveMode3 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道3备用服务器读取失败";
                }
                /*通道3目标服务器参数*/
                reg = new Regex(@"通道3目标服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.dtulinkmode3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.targetport3 = match.Groups[2].Value;
                    pFunction.targetip3 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道3目标服务器参数读取失败";
                }
                /*通道3备用服务器参数*/
                reg = new Regex(@"通道3备用服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ReserveLinkMode3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ReservePort3 = match.Groups[2].Value;
                    pFunction.ReserveIP3 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道3备用服务器参数读取失败";
                }
                /*通道3云参数*/
                reg = new Regex(@"通道3云参数=(\d),([^\r\n]*),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.Dtucloud3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.DtuCloudaccount3 = match.Groups[2].Value;
                    pFunction.DtuCloudPassword3 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道3云参数读取失败";
                }
                /*通道3MQTT连接参数*/
                reg = new Regex(@"通道3MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.MqttIP3 = match.Groups[1].Value;
                    pFunction.MqttPort3 = match.Groups[5].Value;
                    pFunction.cleardialog3 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.mqttuserid3 = match.Groups[7].Value;
                    pFunction.mqttpassword3 = match.Groups[8].Value;
                    pFunction.ClientID3 = match.Groups[9].Value;
                    pFunction.SSLConnect3 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.CloseSubtopic3 = Convert.ToInt32(match.Groups[11].Value);
                    pFunction.Mqttheart3 = match.Groups[12].Value;
                    pFunction.Keepdialog3 = (match.Groups[13].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道3MQTT连接参数读取失败";
                }
                /*通道3订阅参数*/
                reg = new Regex(@"通道3订阅参数=(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.subSwitch3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.SubQos3 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.Subtxt3 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道3订阅参数读取失败";
                }
                /*通道3推送主题*/
                reg = new Regex(@"通道3推送主题=(\d),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.PubQos3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.pubSwitch3 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.pubtxt3 = match.Groups[3].Value;
                    pFunction.secondPubSwitch3 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.secondePubTopic3 = match.Groups[5].Value;
                    pFunction.sendTopicEn3 = Convert.ToInt32(match.Groups[6].Value);
                    pFunction.sendTopic1Split3 = match.Groups[7].Value;
                    pFunction.sendTopic2En3 = Convert.ToInt32(match.Groups[8].Value);
                    pFunction.sendTopic2Split3 = match.Groups[9].Value;
                }
                else
                {
                    regStr += "\r\n 通道3推送主题读取失败";
                }
                /*通道3备用MQTT连接参数*/
                reg = new Regex(@"通道3备用MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d),(\d),([^\r\n]*),(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.RMqttip3 = match.Groups[1].Value;
                    pFunction.RMqttPort3 = match.Groups[5].Value;
                    // For channel 3, the checkbox-named flags at groups 6, 17 and 20 go to
                    // checkBox7, checkBox8 and checkBox9.
                    pFunction.checkBox7 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.RMqttAccount3 = match.Groups[7].Value;
                    pFunction.RMqttPassword3 = match.Groups[8].Value;
                    pFunction.RMqttClientId3 = match.Groups[9].Value;
                    pFunction.ReserveSSL3 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.RWillTopic3 = match.Groups[11].Value;
                    pFunction.RWillInformation3 = match.Groups[12].Value;
                    pFunction.RWillQos3 = Convert.ToInt32(match.Groups[13].Value);
                    pFunction.RKWill3 = (match.Groups[14].Value == "1") ? true : false;
                    pFunction.RMqttHeart3 = match.Groups[15].Value;
                    pFunction.RKeepLog3 = (match.Groups[16].Value == "1") ? true : false;
                    pFunction.checkBox8 = (match.Groups[17].Value == "1") ? true : false;
                    pFunction.RMqttSub3 = match.Groups[18].Value;
                    pFunction.RMSubQos3 = Convert.ToInt32(match.Groups[19].Value);
                    pFunction.checkBox9 = (match.Groups[20].Value == "1") ? true : false;
                    pFunction.RMqttPub3 = match.Groups[21].Value;
                    pFunction.RMPubQos3 = Convert.ToInt32(match.Groups[22].Value);
                }
                else
                {
                    regStr += "\r\n 通道3备用MQTT连接参数读取失败";
                }
                /*通道3MQTT遗嘱参数*/
                reg = new Regex(@"通道3MQTT遗嘱参数=([^\r\n]*),([^\r\n]*),(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.willtopic3 = match.Groups[1].Value;
                    pFunction.willmessage3 = match.Groups[2].Value;
                    pFunction.willqos3 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.KeepwillEn3=(match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道3MQTT遗嘱参数读取失败";
                }
                /*通道3阿里云直连参数*/
                reg = new Regex(@"通道3阿里云直连参数=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)()()(),(\d*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ALYStateModeSelected3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ALYProductKey3 = match.Groups[2].Value;
                    pFunction.ALYDeviceSecret3 = match.Groups[3].Value;
                    pFunction.ALYDeviceName3 = match.Groups[4].Value;
                    pFunction.RegionID3 = match.Groups[5].Value;
                    pFunction.ALYServerMode3 = Convert.ToInt32(match.Groups[6].Value);
                    // MqttIP3_1 is stored as the whole second line up to its last comma, so a host
                    // name or a dotted address is kept unchanged.
                    pFunction.MqttIP3_1 = match.Groups[7].Value;
                    pFunction.MqttPort3_1 = match.Groups[11].Value;
                }
                else
                {
                    regStr += "\r\n 通道3阿里云直连参数读取失败";
                }
                /*通道3HTTP参数*/
                reg = new Regex(@"通道3HTTP参数=(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.HTTPMode3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.HTTPURL3 = match.Groups[2].Value;
                    pFunction.HTTPHeadMode3 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.HTTPReconnectMode3 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.HTTPHeadInformation3 = match.Groups[5].Value;
                }
                else
                {
                    regStr += "\r\n 通道3HTTP参数读取失败";
                }
                /*通道3注册包参数*/
                reg = new Regex(@"通道3注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.registmode3 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.registcontent3 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.registdata3 = match.Groups[3].Value;
                    pFunction.registformat3 = (match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道3注册包参数读取失败";
                }
                /*通道3心跳参数*/
                reg = new Regex(@"通道3心跳参数=([^\r\n]*),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.heart3 = match.Groups[1].Value;
                    pFunction.hearttime3 = match.Groups[2].Value;
                    pFunction.heartformat3 = (match.Groups[3].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道3心跳参数读取失败";
                }
                /*通道3数据转换*/
                reg = new Regex(@"通道3数据转换=(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.TCPHex3 = (match.Groups[1].Value == "1") ? true : false;
                    pFunction.TCPModbus3 = (match.Groups[2].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道3数据转换读取失败";
                }
                /*通道4工作模式*/
                reg = new Regex(@"通道4工作模式=(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // Channel 4 starts here. It uses the same fifteen sections as channels 2 and
                    // 3.
                    pFunction.workmode4 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道4工作模式读取失败";
                }
                /*通道4备用服务器*/
                reg = new Regex(@"通道4备用服务器=(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ReserveMode4 = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    regStr += "\r\n 通道4备用服务器读取失败";
                }
                /*通道4目标服务器参数*/
                reg = new Regex(@"通道4目标服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.dtulinkmode4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.targetport4 = match.Groups[2].Value;
                    pFunction.targetip4 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道4目标服务器参数读取失败";
                }
                /*通道4备用服务器参数*/
                reg = new Regex(@"通道4备用服务器参数=(\d),(\d*)\r\n([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ReserveLinkMode4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ReservePort4 = match.Groups[2].Value;
                    pFunction.ReserveIP4 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道4备用服务器参数读取失败";
                }
                /*通道4云参数*/
                reg = new Regex(@"通道4云参数=(\d),([^\r\n]*),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.Dtucloud4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.DtuCloudaccount4 = match.Groups[2].Value;
                    pFunction.DtuCloudPassword4= match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道4云参数读取失败";
                }
                /*通道4MQTT连接参数*/
                reg = new Regex(@"通道4MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.MqttIP4 = match.Groups[1].Value;
                    pFunction.MqttPort4 = match.Groups[5].Value;
                    pFunction.cleardialog4 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.mqttuserid4 = match.Groups[7].Value;
                    pFunction.mqttpassword4 = match.Groups[8].Value;
                    pFunction.ClientID4 = match.Groups[9].Value;
                    pFunction.SSLConnect4 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.CloseSubtopic4 = Convert.ToInt32(match.Groups[11].Value);
                    pFunction.Mqttheart4 = match.Groups[12].Value;
                    pFunction.Keepdialog4 = (match.Groups[13].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道4MQTT连接参数读取失败";
                }

                /*通道4订阅参数*/
                reg = new Regex(@"通道4订阅参数=(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.subSwitch4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.SubQos4 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.Subtxt4 = match.Groups[3].Value;
                }
                else
                {
                    regStr += "\r\n 通道4订阅参数读取失败";
                }
                /*通道4推送主题*/
                reg = new Regex(@"通道4推送主题=(\d),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.PubQos4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.pubSwitch4 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.pubtxt4 = match.Groups[3].Value;
                    pFunction.secondPubSwitch4 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.secondePubTopic4 = match.Groups[5].Value;
                    pFunction.sendTopicEn4 = Convert.ToInt32(match.Groups[6].Value);
                    pFunction.sendTopic1Split4 = match.Groups[7].Value;
                    pFunction.sendTopic2En4 = Convert.ToInt32(match.Groups[8].Value);
                    pFunction.sendTopic2Split4 = match.Groups[9].Value;
                }
                else
                {
                    regStr += "\r\n 通道4推送主题读取失败";
                }
                /*通道4备用MQTT连接参数*/
                reg = new Regex(@"通道4备用MQTT连接参数=([^\r\n]*)()()()\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),(\d),(\d*),(\d),(\d),([^\r\n]*),(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.RMqttip4 = match.Groups[1].Value;
                    pFunction.RMqttPort4 = match.Groups[5].Value;
                    // For channel 4, the checkbox-named flags at groups 6, 17 and 20 go to
                    // checkBox10, checkBox11 and checkBox12.
                    pFunction.checkBox10 = (match.Groups[6].Value == "1") ? true : false;
                    pFunction.RMqttAccount4 = match.Groups[7].Value;
                    pFunction.RMqttPassword4 = match.Groups[8].Value;
                    pFunction.RMqttClientId4 = match.Groups[9].Value;
                    pFunction.ReserveSSL4 = Convert.ToInt32(match.Groups[10].Value);
                    pFunction.RWillTopic4 = match.Groups[11].Value;
                    pFunction.RWillInformation4 = match.Groups[12].Value;
                    pFunction.RWillQos4 = Convert.ToInt32(match.Groups[13].Value);
                    pFunction.RKWill4 = (match.Groups[14].Value == "1") ? true : false;
                    pFunction.RMqttHeart4 = match.Groups[15].Value;
                    pFunction.RKeepLog4 = (match.Groups[16].Value == "1") ? true : false;
                    pFunction.checkBox11 = (match.Groups[17].Value == "1") ? true : false;
                    pFunction.RMqttSub4 = match.Groups[18].Value;
                    pFunction.RMSubQos4 = Convert.ToInt32(match.Groups[19].Value);
                    pFunction.checkBox12 = (match.Groups[20].Value == "1") ? true : false;
                    pFunction.RMqttPub4 = match.Groups[21].Value;
                    pFunction.RMPubQos4 = Convert.ToInt32(match.Groups[22].Value);
                }
                else
                {
                    regStr += "\r\n 通道4备用MQTT连接参数读取失败";
                }
                /*通道4MQTT遗嘱参数*/
                reg = new Regex(@"通道4MQTT遗嘱参数=([^\r\n]*),([^\r\n]*),(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.willtopic4 = match.Groups[1].Value;
                    pFunction.willmessage4 = match.Groups[2].Value;
                    pFunction.willqos4 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.KeepwillEn4=(match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道4MQTT遗嘱参数读取失败";
                }
                /*通道4阿里云直连参数*/
                reg = new Regex(@"通道4阿里云直连参数=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)()()(),(\d*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.ALYStateModeSelected4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.ALYProductKey4 = match.Groups[2].Value;
                    pFunction.ALYDeviceSecret4 = match.Groups[3].Value;
                    pFunction.ALYDeviceName4 = match.Groups[4].Value;
                    pFunction.RegionID4 = match.Groups[5].Value;
                    pFunction.ALYServerMode4 = Convert.ToInt32(match.Groups[6].Value);
                    pFunction.MqttIP4_1 = match.Groups[7].Value;
                    pFunction.MqttPort4_1 = match.Groups[11].Value;
                }
                else
                {
                    regStr += "\r\n 通道4阿里云直连参数读取失败";
                }
                /*通道4HTTP参数*/
                reg = new Regex(@"通道4HTTP参数=(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.HTTPMode4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.HTTPURL4 = match.Groups[2].Value;
                    pFunction.HTTPHeadMode4 = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.HTTPReconnectMode4 = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.HTTPHeadInformation4 = match.Groups[5].Value;
                }
                else
                {
                    regStr += "\r\n 通道4HTTP参数读取失败";
                }
                /*通道4注册包参数*/
                reg = new Regex(@"通道4注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.registmode4 = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.registcontent4 = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.registdata4 = match.Groups[3].Value;
                    pFunction.registformat4 = (match.Groups[4].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道4注册包参数读取失败";
                }
                /*通道4心跳参数*/
                reg = new Regex(@"通道4心跳参数=([^\r\n]*),(\d*),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    pFunction.heart4 = match.Groups[1].Value;
                    pFunction.hearttime4 = match.Groups[2].Value;
                    pFunction.heartformat4 = (match.Groups[3].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道4心跳参数读取失败";
                }
                /*通道4数据转换*/
                reg = new Regex(@"通道4数据转换=(\d),(\d)");
                match = reg.Match(regThing);
                if (match.Success)
                {
                    // This is the last section tried. After its check, regStr holds one line for
                    // each of the seventy sections that did not match.
                    pFunction.TCPHex4 = (match.Groups[1].Value == "1") ? true : false;
                    pFunction.TCPModbus4 = (match.Groups[2].Value == "1") ? true : false;
                }
                else
                {
                    regStr += "\r\n 通道4数据转换读取失败";
                }
                // Each failure line was written with "读取" and is shown with "导入" here. When every
                // section matched, an empty string is printed.
                printInfo(regStr.Replace("读取", "导入"));
                // The form is refreshed after all sections are processed, so it shows whatever was
                // loaded, including partial imports.
                RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                // The only message shown is for a failure thrown during assignment, printing or
                // refresh. Sections that had already been assigned before the throw keep their new
                // values, but the form is not refreshed.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());               
            }
            finally
            {
                // The flag is cleared on every exit path, including exceptions, so another import
                // can start afterwards.
                isThreadAlive = false;
            }
        }



    }
}
