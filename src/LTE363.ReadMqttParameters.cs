/*
 * Queries a module over its serial AT interface for every MQTT-related setting, and copies the
 * answers into the per-channel records chanParmArry[0..3] and into pFunction. Each step writes a
 * command, waits for an OK handshake with the shared LTE363.waitTime, and then pulls fields out of
 * strComRecv with one regular expression per field and channel. The MQTTALL reply must be parsed
 * completely before BLOCKINFO is sent. DEVICEID runs before the version-gated MQTTPUBID query.
 * Every problem is reported by appending to strError, which this method only ever extends, so the
 * caller reads the accumulated text after it returns.
 */
using System;
using System.Data.OleDb;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Reads every MQTT setting for all four channels from the module and stores them into
        /// chanParmArry[0..3]. Failures are not thrown; each one appends a Chinese message to
        /// strError, so one bad field never stops the other fields from being read. Any exception,
        /// such as a bad Convert.ToInt32 or an index out of range, is caught at the bottom, printed
        /// and added to strError, which leaves later fields unread and earlier ones already overwritten.
        /// </summary>
        private void ReadMqttAllParameter()
        {
            // One try block wraps every command. An exception in any field skips everything after
            // it, including the DEVICEID and MQTTPUBID queries, which otherwise run whether or not
            // MQTTALL answered.
            try
            {
                // The SUB and PUB queries are sent only so that the OK handshake is checked. Their
                // replies are never parsed here; all parsing below runs on the AT+MQTTALL? reply.
                this.SerialPortWrite("AT+MQTTSUB?", true);
                // A failure here only adds text. Execution carries on to the next command either
                // way, and nothing below depends on this handshake.
                if (!this.AtCmdIsOK("\r\nOK\r\n", LTE363.waitTime))
                {
                    this.strError += "\r\n 读取 MQTT参数 错误\r\n";
                }
                this.SerialPortWrite("AT+MQTTPUB?", true);
                // The PUB handshake is checked on its own. If SUB also timed out, strError
                // receives a second copy of the identical message.
                if (!this.AtCmdIsOK("\r\nOK\r\n", LTE363.waitTime))
                {
                    this.strError += "\r\n 读取 MQTT参数 错误\r\n";
                }
                // Every field from here to BLOCKINFO is parsed from the single strComRecv buffer
                // this command fills. If it does not answer OK, none of those fields are touched,
                // and the old values in chanParmArry stay as they were.
                this.SerialPortWrite("AT+MQTTALL?", true);
                if (!this.AtCmdIsOK("\r\nOK\r\n", LTE363.waitTime))
                {
                    // On failure, control goes straight to the DEVICEID query after this if/else,
                    // and no field of chanParmArry is written.
                    this.strError += "\r\n 读取 MQTT参数 错误\r\n";
                }
                else
                {
                    // All spaces are stripped before matching, so none of the patterns in this
                    // block may contain a space. This also removes spaces inside quoted values
                    // such as topics, passwords and client IDs, so a value read back here can
                    // differ from what was written to the module.
                    this.strComRecv = this.strComRecv.Replace(" ", "");
                    // One line carries the SSL flag of all four channels in channel order. Each
                    // flag is a single digit, so a value of 10 or more would not match.
                    Regex regex = new Regex("\\+MQTTSSL:(\\d),(\\d),(\\d),(\\d)\\r");
                    // Match returns only the first occurrence in the buffer. For a reply line
                    // +MQTTSSL:1,0,0,1 followed by CR, groups 1 to 4 are 1, 0, 0 and 1, which the
                    // next lines store for channels 1 to 4.
                    Match match = regex.Match(this.strComRecv);
                    // Groups.Count depends only on the pattern, never on whether it matched. A
                    // Regex with four groups always reports 5, so this check is always true. On a
                    // failed match each group's ToString() is an empty string, and Convert.ToInt32
                    // then throws into the outer catch.
                    if (match.Groups.Count == 5)
                    {
                        // Unlike the later settings, SSL flags are assigned by position within one
                        // line. Index 0 receives the first digit rather than a value tagged with
                        // channel 1.
                        this.chanParmArry[0].SSLConnect1 = Convert.ToInt32(match.Groups[1].ToString());
                        this.chanParmArry[1].SSLConnect1 = Convert.ToInt32(match.Groups[2].ToString());
                        this.chanParmArry[2].SSLConnect1 = Convert.ToInt32(match.Groups[3].ToString());
                        // Index 3 is the fourth channel, so chanParmArry must hold at least four
                        // entries; otherwise this throws into the catch below.
                        this.chanParmArry[3].SSLConnect1 = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 MQTTSSL 参数 错误\r\n";
                    }
                    // Each per-channel line ends with the channel number 1..4 before \r, and that
                    // trailing digit is what keeps the four patterns apart. The host is anything
                    // up to the next quote, and the port is kept as a string.
                    regex = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\"\\,(\\d+)\\,1\\r");
                    // For example, the line +IPPORT:"host",8000,1 followed by CR gives group 1 =
                    // host and group 2 = 8000 for channel 1. A line tagged 2 cannot match here,
                    // because the pattern demands 1 right before the CR.
                    match = regex.Match(this.strComRecv);
                    // Like every other Count test in this method, this is always true for this
                    // pattern. A missing line stores empty strings rather than adding an error.
                    if (match.Groups.Count == 3)
                    {
                        // The host text is copied exactly as captured, with no trimming or format
                        // check. A quote inside the host would end the capture early, and the
                        // pattern then fails at the expected comma.
                        this.chanParmArry[0].MqttIP1 = match.Groups[1].ToString();
                        // The port stays a string of one or more digits with no range check, so
                        // 99999 would be stored unchanged.
                        this.chanParmArry[0].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        // For channel 1 the message prints chanCtrlIndex+1 rather than a fixed 1,
                        // so the channel number it shows follows whichever channel is selected in
                        // the UI. The same wording appears in the other channel-1 messages for
                        // CLIENTID, USERPWD, WILL and CLEANSESSION.
                        this.strError = this.strError + "\r\n 读取 通道" + (this.chanCtrlIndex + 1).ToString() + " MQTT服务器 参数 错误\r\n";
                    }
                    // Channel 2 uses the same pattern with trailing digit 2. Results go to
                    // chanParmArry[1], because the array index is the channel number minus one.
                    regex = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\"\\,(\\d+)\\,2\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        this.chanParmArry[1].MqttIP1 = match.Groups[1].ToString();
                        this.chanParmArry[1].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 MQTT服务器 参数 错误\r\n";
                    }
                    // Channel 3 is stored at index 2. Only the literal digit before the CR differs
                    // from the previous pattern.
                    regex = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\"\\,(\\d+)\\,3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        this.chanParmArry[2].MqttIP1 = match.Groups[1].ToString();
                        this.chanParmArry[2].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 MQTT服务器 参数 错误\r\n";
                    }
                    regex = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\"\\,(\\d+)\\,4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        this.chanParmArry[3].MqttIP1 = match.Groups[1].ToString();
                        this.chanParmArry[3].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 MQTT服务器 参数 错误\r\n";
                    }
                    // For example, +CLIENTID:"abc",1 followed by CR stores abc as channel 1's
                    // ClientID1. The quotes are not part of the captured value, and an empty pair
                    // of quotes stores an empty string.
                    regex = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\"\\,1\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[0].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError = this.strError + "\r\n 读取 通道" + (this.chanCtrlIndex + 1).ToString() + " CLIENTID 参数 错误\r\n";
                    }
                    regex = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\"\\,2\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[1].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 CLIENTID 参数 错误\r\n";
                    }
                    regex = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\"\\,3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[2].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 CLIENTID 参数 错误\r\n";
                    }
                    regex = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\"\\,4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[3].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 CLIENTID 参数 错误\r\n";
                    }
                    // User and password are both quoted, so an empty login reads back as two empty
                    // strings.
                    regex = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\\r");
                    // Each field is bounded by quotes rather than commas, so a user name or
                    // password that contains a comma still matches. One that contains a quote does
                    // not match.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        // Group 1 is the user name and group 2 the password, in that order on the
                        // line.
                        this.chanParmArry[0].mqttuserid1 = match.Groups[1].ToString();
                        this.chanParmArry[0].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError = this.strError + "\r\n 读取 通道" + (this.chanCtrlIndex + 1).ToString() + " MQTT用户名密码  错误\r\n";
                    }
                    regex = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        this.chanParmArry[1].mqttuserid1 = match.Groups[1].ToString();
                        this.chanParmArry[1].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 MQTT用户名密码  错误\r\n";
                    }
                    regex = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        this.chanParmArry[2].mqttuserid1 = match.Groups[1].ToString();
                        this.chanParmArry[2].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 MQTT用户名密码  错误\r\n";
                    }
                    regex = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        this.chanParmArry[3].mqttuserid1 = match.Groups[1].ToString();
                        this.chanParmArry[3].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 MQTT用户名密码  错误\r\n";
                    }
                    // i picks the publish topic slot (1 or 2) and j picks the channel (1..4); both
                    // appear in the line as the last two numbers. For example, topic 2 of channel
                    // 3 must end in ",2,3\r".
                    for (int i = 0; i < 2; i++)
                    {
                        // The channel varies fastest. Patterns run slot 1 for channels 1 to 4,
                        // then slot 2 for channels 1 to 4, and that order decides which write to a
                        // shared field lands last.
                        for (int j = 0; j < 4; j++)
                        {
                            // Group 1 is the enable flag, 2 the topic, 3 the switch and 4
                            // Keepdialog. With 2 slots × 4 channels this builds 8 patterns.
                            string pattern = string.Concat(new string[]
                            {
                                "\\+MQTTPUB:(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d),",
                                (i + 1).ToString(),
                                ",",
                                (j + 1).ToString(),
                                "\\r"
                            });
                            // The Regex is rebuilt on every pass. For i = 1 and j = 2, the pattern
                            // ends in ,2,3 and CR, so it only accepts the second publish topic of
                            // channel 3.
                            regex = new Regex(pattern);
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 5)
                            {
                                // Slot 1 fills pubtxt1 and pubSwitch1, and slot 2 fills
                                // secondePubTopic1 and secondPubSwitch1. Both paths store the
                                // topic text, whatever the enable flag says.
                                if (i == 0)
                                {
                                    // When the enable flag is 1, the switch read from the module
                                    // is stored. Any other flag stores the value 3 in its place,
                                    // so 3 is what callers see for a disabled topic, and the
                                    // module's own switch digit is dropped.
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        // For example, +MQTTPUB:1,"t",0,2,1,1 followed by CR has
                                        // enable flag 1, so channel 1 gets pubtxt1 = t,
                                        // Keepdialog1 = 2 and pubSwitch1 = 0.
                                        this.chanParmArry[j].pubtxt1 = match.Groups[2].ToString();
                                        // Both publish slots write the same Keepdialog1, so the
                                        // second topic's value always overwrites the first one.
                                        this.chanParmArry[j].Keepdialog1 = Convert.ToInt32(match.Groups[4].ToString());
                                        // pubSwitch1 receives the module's switch digit only on
                                        // this enabled path.
                                        this.chanParmArry[j].pubSwitch1 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        // For example, enable 0 with switch digit 1 still stores
                                        // the topic and Keepdialog1, but pubSwitch1 becomes 3.
                                        this.chanParmArry[j].pubtxt1 = match.Groups[2].ToString();
                                        this.chanParmArry[j].Keepdialog1 = Convert.ToInt32(match.Groups[4].ToString());
                                        this.chanParmArry[j].pubSwitch1 = 3;
                                    }
                                }
                                else if (i == 1)
                                {
                                    // The enable digit is parsed again for slot 2. Only 1 counts
                                    // as enabled; every other digit from 0 to 9 takes the else
                                    // path.
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        this.chanParmArry[j].secondePubTopic1 = match.Groups[2].ToString();
                                        this.chanParmArry[j].Keepdialog1 = Convert.ToInt32(match.Groups[4].ToString());
                                        this.chanParmArry[j].secondPubSwitch1 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        this.chanParmArry[j].secondePubTopic1 = match.Groups[2].ToString();
                                        this.chanParmArry[j].Keepdialog1 = Convert.ToInt32(match.Groups[4].ToString());
                                        // The second slot uses the same marker 3, held in
                                        // secondPubSwitch1.
                                        this.chanParmArry[j].secondPubSwitch1 = 3;
                                    }
                                }
                            }
                            else
                            {
                                // The channel and slot in this message come from the loop
                                // counters, so they name the exact pattern that failed,
                                // independent of chanCtrlIndex.
                                this.strError = this.strError + "\r\n 读取 通道" + (j + 1).ToString() + " 推送主题" + (i + 1).ToString() + " 错误\r\n";
                            }
                        }
                    }
                    // k picks the subscribe slot 1..5 and l picks the channel 1..4, which makes 20
                    // patterns. Group 1 is the enable flag and group 3 the QoS.
                    for (int k = 0; k < 5; k++)
                    {
                        // As with publish topics, the channel varies fastest: slot 1 for channels
                        // 1 to 4, then slot 2, and so on up to slot 5.
                        for (int l = 0; l < 4; l++)
                        {
                            string pattern = string.Concat(new string[]
                            {
                                "\\+MQTTSUB:(\\d),\\\"([^\\\"]*)\\\",(\\d),",
                                (k + 1).ToString(),
                                ",",
                                (l + 1).ToString(),
                                "\\r"
                            });
                            // For example, k = 4 and l = 1 build a pattern ending in ,5,2 and CR.
                            // The line +MQTTSUB:1,"s",1,5,2 followed by CR then stores Subtxt5 = s
                            // and SubQos5 = 1 in chanParmArry[1].
                            regex = new Regex(pattern);
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 4)
                            {
                                // The five k tests are separate ifs rather than else-if, but k
                                // holds one value per pass, so only one of them runs.
                                if (k == 0)
                                {
                                    // A disabled subscription keeps its topic text but stores QoS
                                    // 3 in place of the real QoS, so 3 marks "off" rather than
                                    // being an MQTT level.
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        // For an enabled slot 1, the topic and the real QoS digit
                                        // are both stored.
                                        this.chanParmArry[l].Subtxt1 = match.Groups[2].ToString();
                                        // QoS is taken as one digit with no range check, so any
                                        // digit the module sends is stored as it is.
                                        this.chanParmArry[l].SubQos1 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        this.chanParmArry[l].Subtxt1 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos1 = 3;
                                    }
                                }
                                // k == 1 fills the slot-2 pair Subtxt2 and SubQos2. The blocks for
                                // k == 2 to 4 follow the same shape for slots 3 to 5.
                                if (k == 1)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        this.chanParmArry[l].Subtxt2 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos2 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        this.chanParmArry[l].Subtxt2 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos2 = 3;
                                    }
                                }
                                if (k == 2)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        this.chanParmArry[l].Subtxt3 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos3 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        this.chanParmArry[l].Subtxt3 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos3 = 3;
                                    }
                                }
                                if (k == 3)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        this.chanParmArry[l].Subtxt4 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos4 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        this.chanParmArry[l].Subtxt4 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos4 = 3;
                                    }
                                }
                                if (k == 4)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        this.chanParmArry[l].Subtxt5 = match.Groups[2].ToString();
                                        // Slot 5 is the last of the five subscription pairs per
                                        // channel.
                                        this.chanParmArry[l].SubQos5 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        this.chanParmArry[l].Subtxt5 = match.Groups[2].ToString();
                                        this.chanParmArry[l].SubQos5 = 3;
                                    }
                                }
                            }
                            else
                            {
                                // The loop counters give the exact channel and slot of the line
                                // that did not match.
                                this.strError = this.strError + "\r\n 读取 通道" + (l + 1).ToString() + "  订阅主题" + (k + 1).ToString() + "  错误\r\n";
                            }
                        }
                    }
                    // Groups: topic, message, QoS digit, and the digit stored in KeepwillEn1,
                    // followed by the channel number.
                    regex = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),1\\r");
                    // For example, +WILL:"w","m",1,0,1 followed by CR stores willtopic1 = w,
                    // willmessage1 = m, willqos1 = 1 and KeepwillEn1 = 0 for channel 1.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // Topic and message are both quoted, so either one may be empty. An empty
                        // pair still matches and stores two empty strings.
                        this.chanParmArry[0].willtopic1 = match.Groups[1].ToString();
                        this.chanParmArry[0].willmessage1 = match.Groups[2].ToString();
                        this.chanParmArry[0].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        this.chanParmArry[0].KeepwillEn1 = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                    {
                        this.strError = this.strError + "\r\n 读取 通道" + (this.chanCtrlIndex + 1).ToString() + " 遗嘱  错误\r\n";
                    }
                    regex = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),2\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[1].willtopic1 = match.Groups[1].ToString();
                        this.chanParmArry[1].willmessage1 = match.Groups[2].ToString();
                        this.chanParmArry[1].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        this.chanParmArry[1].KeepwillEn1 = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 遗嘱  错误\r\n";
                    }
                    regex = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[2].willtopic1 = match.Groups[1].ToString();
                        this.chanParmArry[2].willmessage1 = match.Groups[2].ToString();
                        this.chanParmArry[2].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        this.chanParmArry[2].KeepwillEn1 = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 遗嘱  错误\r\n";
                    }
                    regex = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[3].willtopic1 = match.Groups[1].ToString();
                        this.chanParmArry[3].willmessage1 = match.Groups[2].ToString();
                        this.chanParmArry[3].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        this.chanParmArry[3].KeepwillEn1 = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 遗嘱  错误\r\n";
                    }
                    // The flag is a single digit, and the channel number after the comma keeps the
                    // four lines apart. For example, +CLEANSESSION:0,1 followed by CR sets
                    // cleardialog1 = 0 on chanParmArry[0].
                    regex = new Regex("\\+CLEANSESSION:(\\d),1\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[0].cleardialog1 = Convert.ToInt32(match.Groups[1].ToString());
                    }
                    else
                    {
                        this.strError = this.strError + "\r\n 读取 通道" + (this.chanCtrlIndex + 1).ToString() + " 清除会话标志  错误\r\n";
                    }
                    regex = new Regex("\\+CLEANSESSION:(\\d),2\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[1].cleardialog1 = Convert.ToInt32(match.Groups[1].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 清除会话标志  错误\r\n";
                    }
                    regex = new Regex("\\+CLEANSESSION:(\\d),3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[2].cleardialog1 = Convert.ToInt32(match.Groups[1].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 清除会话标志  错误\r\n";
                    }
                    regex = new Regex("\\+CLEANSESSION:(\\d),4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[3].cleardialog1 = Convert.ToInt32(match.Groups[1].ToString());
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 清除会话标志  错误\r\n";
                    }
                    // The keep-alive may have several digits and is stored as a string, without
                    // conversion.
                    regex = new Regex("\\+MQTTKEEP:(\\d+),1\\r");
                    // For example, +MQTTKEEP:60,1 followed by CR stores the string 60 as channel
                    // 1's Mqttheart1.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[0].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        // From this point on, the channel-1 messages name channel 1 directly
                        // instead of using chanCtrlIndex.
                        this.strError += "\r\n 读取 通道1 MQTT协议心跳  错误\r\n";
                    }
                    regex = new Regex("\\+MQTTKEEP:(\\d+),2\\r");
                    // The channel 2 keep-alive is also kept as digit text, so any conversion
                    // happens wherever Mqttheart1 is read.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[1].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 MQTT协议心跳  错误\r\n";
                    }
                    regex = new Regex("\\+MQTTKEEP:(\\d+),3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[2].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 MQTT协议心跳  错误\r\n";
                    }
                    regex = new Regex("\\+MQTTKEEP:(\\d+),4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[3].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 MQTT协议心跳  错误\r\n";
                    }
                    // The same three quoted fields are stored under both the ALY* and ONENET*
                    // names. Each channel keeps a single set on the module, and group 1 selects
                    // which platform mode applies.
                    regex = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\\r");
                    // For example, +ALYMQTT:1,"a","b","c",1 followed by CR gives mode 1 and the
                    // three quoted values a, b and c for channel 1.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[0].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        this.chanParmArry[0].ALYProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[0].ALYDeviceSecret1 = match.Groups[3].ToString();
                        this.chanParmArry[0].ALYDeviceName1 = match.Groups[4].ToString();
                        // The ONENET fields receive copies of groups 2 to 4. After this block,
                        // ALYProductKey1 equals ONENETProductKey1, ALYDeviceSecret1 equals
                        // ONENETClientId1, and ALYDeviceName1 equals ONENETUsername1.
                        this.chanParmArry[0].ONENETProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[0].ONENETClientId1 = match.Groups[3].ToString();
                        this.chanParmArry[0].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道1 阿里云直连参数  错误\r\n";
                    }
                    regex = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\\r");
                    // Channel 2 fills index 1 with the same seven assignments, so the duplication
                    // between ALY and ONENET names holds on every channel.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[1].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        this.chanParmArry[1].ALYProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[1].ALYDeviceSecret1 = match.Groups[3].ToString();
                        this.chanParmArry[1].ALYDeviceName1 = match.Groups[4].ToString();
                        this.chanParmArry[1].ONENETProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[1].ONENETClientId1 = match.Groups[3].ToString();
                        this.chanParmArry[1].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 阿里云直连参数  错误\r\n";
                    }
                    regex = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[2].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        this.chanParmArry[2].ALYProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[2].ALYDeviceSecret1 = match.Groups[3].ToString();
                        this.chanParmArry[2].ALYDeviceName1 = match.Groups[4].ToString();
                        this.chanParmArry[2].ONENETProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[2].ONENETClientId1 = match.Groups[3].ToString();
                        this.chanParmArry[2].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 阿里云直连参数  错误\r\n";
                    }
                    regex = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        this.chanParmArry[3].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        this.chanParmArry[3].ALYProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[3].ALYDeviceSecret1 = match.Groups[3].ToString();
                        this.chanParmArry[3].ALYDeviceName1 = match.Groups[4].ToString();
                        this.chanParmArry[3].ONENETProductKey1 = match.Groups[2].ToString();
                        this.chanParmArry[3].ONENETClientId1 = match.Groups[3].ToString();
                        this.chanParmArry[3].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 阿里云直连参数  错误\r\n";
                    }
                    // For example, +ALYREGIONID:"r",1 followed by CR stores r as RegionID1 of
                    // channel 1.
                    regex = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",1\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[0].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                    }
                    regex = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",2\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[1].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 阿里云服务器参数  错误\r\n";
                    }
                    regex = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",3\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[2].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 阿里云服务器参数  错误\r\n";
                    }
                    regex = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",4\\r");
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        this.chanParmArry[3].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 阿里云服务器参数  错误\r\n";
                    }
                    // Only this command and its reply follow inside the MQTTALL branch, so if
                    // MQTTALL fails, BLOCKINFO is never read. The strComRecv buffer is replaced
                    // here, so all parsing of the MQTTALL reply has to come before this line.
                    this.SerialPortWrite("AT+BLOCKINFO?", true);
                    if (!this.AtCmdIsOK("\r\nOK\r\n", LTE363.waitTime))
                    {
                        this.strError += "\r\n 读取 BLOCKINFO 错误\r\n";
                    }
                    // Spaces are not stripped from this reply, so the pattern has to keep the
                    // space after the colon. If the OK check fails, parsing still runs on whatever
                    // the buffer now holds.
                    regex = new Regex("\\+BLOCKINFO: (\\d),(\\d),(\\d),(\\d)");
                    // For example, +BLOCKINFO: 1,0,0,1 stores ALYCloseSubtopic values 1, 0, 0 and
                    // 1 on channels 1 to 4. The pattern has no trailing CR, so characters after
                    // the fourth digit do not affect the match.
                    match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // Group.Value gives the same text as the ToString calls used elsewhere.
                        // The four values are positional, like the MQTTSSL line.
                        this.chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                        this.chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(match.Groups[2].Value);
                        this.chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(match.Groups[3].Value);
                        this.chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(match.Groups[4].Value);
                    }
                    else
                    {
                        this.strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误\r\n";
                    }
                }
                // This read runs whether or not MQTTALL succeeded. It checks for a bare "OK"
                // rather than the framed one used above.
                this.SerialPortWrite("AT+DEVICEID?", true);
                if (!this.AtCmdIsOK("OK", LTE363.waitTime))
                {
                    // When this handshake fails, the whole else branch is skipped, so MQTTPUBID is
                    // not queried either.
                    this.strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                }
                else
                {
                    // The pattern keeps the space after the colon and needs a CR right after the
                    // closing quote. No space stripping is applied to this reply in this method,
                    // so spaces inside the ID are kept.
                    Regex regex = new Regex("\\+DEVICEID: \\\"([^\\\"]*)\\\"\\r");
                    Match match = regex.Match(this.strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        // The device ID goes into pFunction, not into a channel, because it is a
                        // single value for the whole device.
                        this.pFunction.DeviceID = match.Groups[1].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                    }
                    // MQTTPUBID is queried on every equipment type other than LTE363, and on
                    // LTE363 only from versionNumber 369 onward.
                    if (this.equip != eName.LTE363 || this.versionNumber >= 369)
                    {
                        // For example, equip LTE363 with versionNumber 368 skips this block and
                        // 369 runs it. Any other equip runs it regardless of version.
                        this.SerialPortWrite("AT+MQTTPUBID?", true);
                        // This uses the same bare OK check as DEVICEID.
                        if (!this.AtCmdIsOK("OK", LTE363.waitTime))
                        {
                            this.strError += "\r\n 读取 MQTT 推送主题区分协议 参数 错误\r\n";
                        }
                        else
                        {
                            // The first two numbers are channel and topic slot. Slot 1 fills
                            // sendTopicEn1 and sendTopic1Split1; slot 2 fills sendTopic2En1 and
                            // sendTopic2Split1. Spaces are kept in this reply, and every pattern
                            // requires a trailing \r\n.
                            regex = new Regex("\\+MQTTPUBID: 1,1,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            // For example, +MQTTPUBID: 2,1,1,"x" followed by CR LF is skipped by
                            // this channel-1 pattern. The pattern at 698 stores it as sendTopicEn1
                            // = 1 and sendTopic1Split1 = x on chanParmArry[1].
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                // The enable digit is converted to int, and the quoted text after
                                // it is kept as a string.
                                this.chanParmArry[0].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[0].sendTopic1Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n";
                            }
                            // Only the second number in the prefix changes, which routes this
                            // match to the sendTopic2 pair of channel 1.
                            regex = new Regex("\\+MQTTPUBID: 1,2,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[0].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[0].sendTopic2Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n";
                            }
                            // Channel 2 data lands at index 1. Each remaining pattern fixes both
                            // the channel and the slot in its literal prefix.
                            regex = new Regex("\\+MQTTPUBID: 2,1,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[1].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[1].sendTopic1Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n";
                            }
                            regex = new Regex("\\+MQTTPUBID: 2,2,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[1].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[1].sendTopic2Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n";
                            }
                            regex = new Regex("\\+MQTTPUBID: 3,1,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[2].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[2].sendTopic1Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n";
                            }
                            regex = new Regex("\\+MQTTPUBID: 3,2,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[2].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[2].sendTopic2Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n";
                            }
                            regex = new Regex("\\+MQTTPUBID: 4,1,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[3].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[3].sendTopic1Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n";
                            }
                            regex = new Regex("\\+MQTTPUBID: 4,2,(\\d),\\\"([^\\\"]*)\\\"\\r\\n");
                            match = regex.Match(this.strComRecv);
                            if (match.Groups.Count == 3)
                            {
                                this.chanParmArry[3].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                                this.chanParmArry[3].sendTopic2Split1 = match.Groups[2].ToString();
                            }
                            else
                            {
                                this.strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.Message is printed through Printf with the method name. strError gets the
                // same generic text as a failed handshake, so only the printed log tells the two
                // cases apart.
                this.Printf("\r\n ReadMqttAllParameter" + ex.Message.ToString());
                this.strError += "\r\n 读取 MQTT参数 错误\r\n";
            }
        }
    }
}
