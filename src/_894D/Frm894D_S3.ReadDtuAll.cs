/*
 * Reads the device's settings back over the serial port and copies them into the form's option
 * objects. ReadDtuAll sends one query, waits for "OK" through AtCmdIsOK, and then runs one regular
 * expression after another over the shared reply buffer strComRecv. Each match fills fields of bOP
 * (basic settings), cOP (port and collection settings) or chnOP (four channels). ReadJSONSET sends
 * its own query, strips spaces from strComRecv in place, and sets the checkBox1 flags and the
 * uart1/uart2 fields. Both use the form fields regex and match as scratch space, and they append
 * readable problems to errStr instead of throwing.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web;
using System.Runtime.InteropServices.ComTypes;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S3 : Form
    {
        // 回读结果解析
        private void ReadDtuAll()
        {
            // One query asks for every setting at once, so all the patterns below search the same
            // reply text in strComRecv.
            SerialPortWrite("AT+ALL?\r\n");
            // On a timeout only an error line is added, and parsing still goes ahead over whatever
            // strComRecv holds at that point.
            if(!AtCmdIsOK("OK",3000))
            {
                errStr += "\r\n 读取DTUALL 失败";
            }
            //+DEVICEID: "1234567890"

            // 基本参数
            regex = new Regex("\\+DEVICEID: \\\"(.*)\\\"");
            match = regex.Match(strComRecv);
            // The copy runs only when the match has the expected number of groups: the whole match
            // plus one per capture.
            if (match.Groups.Count == 2)
            {
                bOP.TxtDeviceId = match.Groups[1].Value.ToString();
            }

            //+UARTCFG: 9600,8,0,1
            regex = new Regex("\\+UARTCFG: (\\d+),(\\d),(\\d),(\\d)");
            // For "+UARTCFG: 9600,8,0,1", the baud text "9600" goes through
            // MyConvert.ReturnBaudRateNum, and data length 8, parity 0 and stop bit 1 are stored
            // as integers in port 0.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                cOP[0].CboBaudrate = MyConvert.ReturnBaudRateNum(match.Groups[1].Value.ToString());
                cOP[0].CboDataLen = Convert.ToInt32(match.Groups[2].Value.ToString());
                cOP[0].CboParity = Convert.ToInt32(match.Groups[3].Value.ToString());
                cOP[0].CboStopBit = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            //+UART2CFG: 2,115200,8,1,0
            regex = new Regex("\\+UART2CFG: (\\d),(\\d+),(\\d),(\\d),(\\d)");
            // The first digit of the second port's line is not stored. For "2,115200,8,1,0", the
            // baud is 115200, the data length 8, parity 1 and stop bit 0.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6)
            {
                cOP[1].CboBaudrate = MyConvert.ReturnBaudRateNum(match.Groups[2].Value.ToString());
                cOP[1].CboDataLen = Convert.ToInt32(match.Groups[3].Value.ToString());
                cOP[1].CboParity = Convert.ToInt32(match.Groups[4].Value.ToString());
                cOP[1].CboStopBit = Convert.ToInt32(match.Groups[5].Value.ToString());
            }

            //+DTUPACKET: 0,1024
            regex = new Regex("\\+DTUPACKET: (\\d*),(\\d*)");
            // Both captures use \d*, so they may be empty strings. The same packet time and length
            // are written to both ports, so "0,1024" gives each port time "0" and length "1024".
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 3)
            {
                cOP[0].TxtPacketTime= match.Groups[1].Value.ToString();
                cOP[0].TxtPacketLen = match.Groups[2].Value.ToString();
                cOP[1].TxtPacketTime = match.Groups[1].Value.ToString();
                cOP[1].TxtPacketLen = match.Groups[2].Value.ToString();
            }

            // (\d) takes exactly one digit, so only mode values 0 to 9 can match. Convert.ToInt32
            // never sees a non-digit here.
            regex= new Regex("\\+CACHE: (\\d)");
            match= regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.CboCacheSaveMode = Convert.ToInt32(match.Groups[1].Value.ToString());
            }

            regex = new Regex("\\+SENDID: (\\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count== 2)
            {
                bOP.CboChannelProcotol = Convert.ToInt32(match.Groups[1].Value.ToString());
            }

            // The first digit goes to the connect report setting and the second to the AT-ready
            // report setting.
            regex = new Regex("\\+AUTOSTATUS: (\\d),(\\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 3)
            {
                bOP.CboConnectReport = Convert.ToInt32(match.Groups[1].Value.ToString());
                bOP.CboATReadyReport = Convert.ToInt32(match.Groups[2].Value.ToString());
            }

            //+IMEI: 860000000000000
            regex = new Regex("\\+IMEI: (.*)\\r\\n");
            // "." does not match a newline, so the capture runs to the end of the IMEI line and
            // does not take in later lines. ICCID and IMSI below work the same way.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtIMEI = match.Groups[1].Value.ToString();
            }

            //+ICCID: 89860000000000000000
            regex = new Regex("\\+ICCID: (.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtICCID = match.Groups[1].Value.ToString();
            }

            //+IMSI: 460000000000000
            regex = new Regex("\\+IMSI: (.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtIMSI = match.Groups[1].Value.ToString();
            }

            //+CSQ: 19,99
            regex = new Regex("\\+CSQ: (\\d+),99\\r\\n");
            // The second field must literally be 99. For "+CSQ: 19,99" the stored signal value is
            // the string "19".
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtCSQ = match.Groups[1].Value.ToString();
            }
            
            //+CSTT: "3gnet","","",0
            regex = new Regex("\\+CSTT: \\\"(.*)\\\",\\\"\\\",\\\"\\\",0");
            // This matches only a line whose user and password fields are empty strings and whose
            // last field is 0. Any other form leaves TxtApnPoint unchanged.
            match = regex.Match(strComRecv);
            if (match.Success)
            {
                bOP.TxtApnPoint = match.Groups[1].Value.ToString();
            }

            //+RELINKTIME: 600
            regex = new Regex("\\+RELINKTIME: (\\d+)");
            // The timer values are kept as digit strings for text fields and are not converted to
            // numbers.
            match = regex.Match(strComRecv);
            if(match.Groups.Count== 2)
            {
                bOP.TxtRelinkTime =match.Groups[1].Value.ToString();
            }

            //+DSCTIME: 600
            regex = new Regex("\\+DSCTIME: (\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtDsctime = match.Groups[1].Value.ToString();
            }

            //+RESTIME: 5
            regex = new Regex("\\+RESTIME: (\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtRestTime = match.Groups[1].Value.ToString();
            }

            //+ACKTIME: 20
            regex = new Regex("\\+ACKTIME: (\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtAckTime = match.Groups[1].Value.ToString();
            }

            //+PORTTIME: 150
            regex = new Regex("\\+PORTTIME: (\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                bOP.TxtPortTime = match.Groups[1].Value.ToString();
            }



            //+DTUMODE: 0,0,0,0
            regex = new Regex("\\+DTUMODE: (\\d),(\\d),(\\d),(\\d)");
            // Each digit maps, in order, to channels 0 to 3. So "0,1,0,0" sets only channel 1's
            // work mode to 1.
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chnOP[0].CboWorkMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboWorkMode = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboWorkMode = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboWorkMode = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            //+TCPMODBUS: 0,1,0,0
            regex = new Regex("\\+TCPMODBUS: (\\d),(\\d),(\\d),(\\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chnOP[0].CboTcpModbus = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboTcpModbus = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboTcpModbus = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboTcpModbus = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            //+TCPHEX: 0,1,1,0
            regex = new Regex("\\+TCPHEX: (\\d),(\\d),(\\d),(\\d),(\\d)");
            // The pattern needs five comma-separated single digits, but only the first four are
            // copied, one per channel.
            match = regex.Match(strComRecv);
            if(match.Groups.Count == 6)
            {
                chnOP[0].CboServerHex = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboServerHex = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboServerHex = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboServerHex = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            regex = new Regex("\\+TCPHEX: (\\d),(\\d),(\\d),(\\d),(\\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 6)
            {
                chnOP[0].CboServerHex = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboServerHex = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboServerHex = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboServerHex = Convert.ToInt32(match.Groups[4].Value.ToString());
            }


            //+SECSERVER: 0,0,1,1
            regex = new Regex("\\+SECSERVER: (\\d),(\\d),(\\d),(\\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chnOP[0].CboDeputyEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboDeputyEn = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboDeputyEn = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboDeputyEn = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            // The SSL settings are read only when IsS2 is false. Otherwise the channels keep their
            // current CboSSL values.
            if (!IsS2)
            {
                //+MQTTSSL: 0,0,0,0
                regex = new Regex("\\+MQTTSSL: (\\d),(\\d),(\\d),(\\d)");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    chnOP[0].CboSSL = Convert.ToInt32(match.Groups[1].Value.ToString());
                    chnOP[1].CboSSL = Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[2].CboSSL = Convert.ToInt32(match.Groups[3].Value.ToString());
                    chnOP[3].CboSSL = Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }

            //+BLOCKINFO: 0,0,0,0
            regex = new Regex("\\+BLOCKINFO: (\\d),(\\d),(\\d),(\\d)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 5)
            {
                chnOP[0].CboTopicFilter = Convert.ToInt32(match.Groups[1].Value.ToString());
                chnOP[1].CboTopicFilter = Convert.ToInt32(match.Groups[2].Value.ToString());
                chnOP[2].CboTopicFilter = Convert.ToInt32(match.Groups[3].Value.ToString());
                chnOP[3].CboTopicFilter = Convert.ToInt32(match.Groups[4].Value.ToString());
            }

            // 遍历四个 组态
            for(int i=0;i<4;i++)
            {
                //+DSCADDR: 1,"TCP","203.0.113.10",61040
                string regexString = "\\+DSCADDR: " + (i + 1).ToString() + ",\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)";
                // The loop handles channels 1 to 4 through the index i+1 built into each pattern.
                // For i=1 the text searched for is "+DSCADDR: 2,", so lines of other channels
                // cannot match.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    // The comparison is made in upper case, so "udp" and "UDP" both give 1. Any
                    // other protocol, such as "TCP", gives 0.
                    chnOP[i].CboIsUdp = match.Groups[1].Value.ToString().ToUpper() == "UDP" ? 1 : 0; 
                    chnOP[i].TxtTcpIp = match.Groups[2].Value.ToString();
                    chnOP[i].TxtTcpPort= match.Groups[3].Value.ToString();
                }

                //+DSC2ADDR: 1,"TCP","203.0.113.10",61040
                regexString = "\\+DSC2ADDR: " + (i + 1).ToString() + ",\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)";
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    // Same layout as the primary address, stored into the second-server fields of
                    // the same channel.
                    chnOP[i].Cbo2IsUdp = match.Groups[1].Value.ToString().ToUpper() == "UDP" ? 1 : 0;
                    chnOP[i].Txt2TcpIp = match.Groups[2].Value.ToString();
                    chnOP[i].Txt2TcpPort = match.Groups[3].Value.ToString();
                }

                //+DTUCLOUD: 1,"abc123","password",1
                regexString = "\\+DTUCLOUD: (\\d),\\\"(.*)\\\",\\\"(.*)\\\"," + (i + 1).ToString() ;
                // Here the channel number comes last in the line. The leading digit (group 1) is
                // matched but not stored.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    chnOP[i].TxtDtuId = match.Groups[2].Value.ToString();
                    chnOP[i].TxtDtuPwd = match.Groups[3].Value.ToString();
                }

                //+HTTPEN: 1,1,0,0
                regexString = "\\+HTTPEN: " + (i + 1).ToString() + ",(\\d),(\\d),(\\d)";
                // For "+HTTPEN: 1,1,0,0", channel 0 gets request-method flag 1, return-head flag 0
                // and keep-link flag 0.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    chnOP[i].CboIsGet = Convert.ToInt32(match.Groups[1].Value.ToString());
                    chnOP[i].CboIsReturnHead= Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[i].CboIsKeepLink= Convert.ToInt32(match.Groups[3].Value.ToString());
                }

                //+HTTPURL: 1,18,http://api.example
                regexString = "\\+HTTPURL: " + (i + 1).ToString() + ",(\\d+),(.*)" + "\r\n";
                // The "\r\n" here is not escaped, so the pattern holds real CR and LF characters
                // and the URL must end at a line break.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    int len = Convert.ToInt32(match.Groups[1].Value.ToString());
                    if (len > 0 && len == match.Groups[2].Value.ToString().Length)
                    {
                        chnOP[i].TxtHttpUrl = match.Groups[2].Value.ToString();
                    }
                }

                //+HTTPHEAD: 1,133,Cache-Control: no-cache\r\nAccept: */*\r\nHost: 203.0.113.20:39004\r\nAccept-Encoding: gzip, deflate\r\n\r\nConnection: close\r\n
                regexString = "\\+HTTPHEAD: " + (i + 1).ToString() + ",(\\d+),(.*)" + "\r\n";
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    int len = Convert.ToInt32(match.Groups[1].Value.ToString());
                    // Unlike the URL, a header whose declared length is 0 or does not match clears
                    // the field to an empty string.
                    if (len > 0 && len == match.Groups[2].Value.ToString().Length)
                    {
                        chnOP[i].TxtHttpHead = match.Groups[2].Value.ToString();
                    }
                    else
                    {
                        chnOP[i].TxtHttpHead= "";
                    }
                }


                //+IPPORT: "mqtt.example",1883,1
                regexString = "\\+IPPORT: \\\"(.*)\\\",(\\d+)," + (i + 1).ToString() ;
                // The quoted host comes first and the channel number last, so "+IPPORT:
                // "mqtt.example",1883,1" fills channel 0 with host "mqtt.example" and port "1883".
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chnOP[i].TxtMqttIp = match.Groups[1].Value.ToString();
                    chnOP[i].TxtMqttPort = match.Groups[2].Value.ToString();
                }

                //+CLIENTID: "device01|securemode=3,signmethod=hmacsha1,timestamp=1539935036|",1
                regexString = "\\+CLIENTID: \\\"(.*)\\\"," + (i + 1).ToString();
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    chnOP[i].TxtMqttClient = match.Groups[1].Value.ToString();
                }

                //+USERPWD: "device01&product01","<password>",1
                regexString = "\\+USERPWD: \\\"(.*)\\\",\\\"(.*)\\\"," + (i + 1).ToString();
                // Two quoted strings in a row: the first is the user name and the second the
                // password for this channel's MQTT login.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chnOP[i].TxtMqttUName = match.Groups[1].Value.ToString();
                    chnOP[i].TxtMqttUPwd = match.Groups[2].Value.ToString();
                }

                //+IP2PORT: "mqtt.example",1883,1
                regexString = "\\+IP2PORT: \\\"(.*)\\\",(\\d+)," + (i + 1).ToString();
                // The IP2PORT, CLIENT2ID and USER2PWD lines repeat the primary MQTT layout and
                // fill the channel's deputy fields.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chnOP[i].TxtDeputyMqttIp = match.Groups[1].Value.ToString();
                    chnOP[i].TxtDeputyMqttPort = match.Groups[2].Value.ToString();
                }

                //+CLIENT2ID: "device01|securemode=3,signmethod=hmacsha1,timestamp=1539935036|",1
                regexString = "\\+CLIENT2ID: \\\"(.*)\\\"," + (i + 1).ToString();
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    chnOP[i].TxtDeputyMqttClientId = match.Groups[1].Value.ToString(); 
                }

                //+USER2PWD: "device01&product01","<password>",1
                regexString = "\\+USER2PWD: \\\"(.*)\\\",\\\"(.*)\\\"," + (i + 1).ToString();
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chnOP[i].TxtDeputyMqttUName = match.Groups[1].Value.ToString();
                    chnOP[i].TxtDeputyMqttUPwd = match.Groups[2].Value.ToString();
                }


                //+ALYMQTT: 1,"<product-key>","Device_01","<device-secret>",1
                //+ALYMQTT: 1,"<product-key>","Device_02","<device-secret>",2

                regexString = "\\+ALYMQTT: (\\d),\\\"(.*)\\\",\\\"(.*)\\\",\\\"(.*)\\\"," + (i + 1).ToString();
                // This form starts with a digit before the first quote, so it cannot match the
                // single-string ALYMQTT line read just below.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    // Groups 2, 3 and 4 are written in that order to the three Aly fields.
                    chnOP[i].TxtAlyProductKey = match.Groups[2].Value.ToString();
                    chnOP[i].TxtAlyDeviceSecret = match.Groups[3].Value.ToString();
                    chnOP[i].TxtAlyDeviceName = match.Groups[4].Value.ToString();
                    // 一起设置
                    chnOP[i].TxtOneNetProductKey = match.Groups[2].Value.ToString();
                    chnOP[i].TxtOneNetClientId = match.Groups[3].Value.ToString();
                    chnOP[i].TxtOneNetUName = match.Groups[4].Value.ToString();
                }

                //+ALYMQTT: "cn-shanghai",1
                regexString = "\\+ALYMQTT: \\\"(.*)\\\"," + (i + 1).ToString() ;
                // The second ALYMQTT form has one quoted string right after the colon, which is
                // stored as the region for channel i+1.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    chnOP[i].TxtAlyRegionId= match.Groups[1].Value.ToString(); 
                }

                // Each channel has two publish topics. The topic number j+1 sits just before the
                // channel number in the line.
                for (int j = 0; j < 2; j++)
                {
                    // 1 2
                    //+MQTTPUB: 0,"PTopic",0,0,1,1
                    regexString = "\\+MQTTPUB: (\\d),\\\"(.*)\\\",(\\d),(\\d),"+(j+1).ToString()+"," + (i + 1).ToString();
                    regex = new Regex(regexString);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // A first field of "0" is shown as selection 3. Otherwise the third field
                        // is used. So "0,"PTopic",0,0,1,1" gives CboPub[0] = 3 and topic "PTopic".
                        chnOP[i].CboPub[j] = match.Groups[1].Value.ToString() == "0" ? 3 : Convert.ToInt32(match.Groups[3].Value.ToString());
                        chnOP[i].TxtPTopic[j] = match.Groups[2].Value.ToString();
                        // There is one retain value per channel, so when both topics match, the
                        // value from the second topic (j=1) is the one that stays.
                        chnOP[i].CboPubRetain = Convert.ToInt32(match.Groups[4].Value.ToString());
                    }

                    //+MQTTPUBID: 1,1,0,"PTopicRecv"
                    regexString = "\\+MQTTPUBID: " + (i + 1).ToString() + ","+(j+1).ToString()+",(\\d),\\\"(.*)\\\"";
                    // Here the channel number comes first, then the topic number. "+MQTTPUBID:
                    // 1,1,0,"PTopicRecv"" sets division 0 and the text "PTopicRecv" for channel 0,
                    // topic 0.
                    regex = new Regex(regexString);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chnOP[i].CboPubDivision[j]= Convert.ToInt32(match.Groups[1].Value.ToString());
                        chnOP[i].TxtPubDivisionStr[j] = match.Groups[2].Value.ToString();
                    }
                }

                // Five subscription slots per channel. The line layout is the same as MQTTPUB but
                // without the retain field.
                for(int j=0;j<5;j++)
                {
                    //+MQTTSUB: 0,"STopic",0,1,1
                    regexString = "\\+MQTTSUB: (\\d),\\\"(.*)\\\",(\\d)," + (j + 1).ToString() + "," + (i + 1).ToString();
                    regex = new Regex(regexString);
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        // As with publish, a leading "0" becomes selection 3, and any other value
                        // takes the third field.
                        chnOP[i].CboSub[j] = match.Groups[1].Value.ToString() == "0" ? 3 : Convert.ToInt32(match.Groups[3].Value.ToString());
                        chnOP[i].TxtSTopic[j] = match.Groups[2].Value.ToString();
                    }
                }


                //+WILL: "WTopic","WMessage",0,0,1
                regexString = "\\+WILL: \\\"(.*)\\\",\\\"(.*)\\\",(\\d),(\\d)," + (i + 1).ToString() ;
                // For "+WILL: "WTopic","WMessage",0,0,1", channel 0 gets the topic and message,
                // QoS 0 and retain 0.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    chnOP[i].TxtWillTopic= match.Groups[1].Value.ToString();
                    chnOP[i].TxtWillMessage = match.Groups[2].Value.ToString();
                    chnOP[i].CboWillQos= Convert.ToInt32(match.Groups[3].Value.ToString());
                    chnOP[i].CboWillRetain= Convert.ToInt32(match.Groups[4].Value.ToString());
                }

                //+CLEANSESSION: 0,1
                regexString = "\\+CLEANSESSION: (\\d)," + (i + 1).ToString();
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    chnOP[i].CboCleanssion = Convert.ToInt32(match.Groups[1].Value.ToString());
                }

                //+MQTTKEEP:100,1
                regexString = "\\+MQTTKEEP: (\\d+)," + (i + 1).ToString();
                // The keep-alive interval may have several digits and is stored as text.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    chnOP[i].TxtMqttHeart= match.Groups[1].Value.ToString();
                }

                //+KEEPALIVE: 120,0,"29 29 00 1C 00 00 00 00 01 00 02 31 00 01 32 00 01 33 0D 0A","1"
                regexString = "\\+KEEPALIVE: (\\d+),(\\d),\\\"(.*)\\\","+ (i + 1).ToString();
                // The heart-beat data is stored as the raw quoted text, and the single digit after
                // the time says whether it is hex.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    chnOP[i].TxtHeartTime= match.Groups[1].Value.ToString(); 
                    chnOP[i].CboHeartIsHex = Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[i].TxtHeartData= match.Groups[3].Value.ToString();
                }

                //+DTUID: 1,1,0,"1234567890",2

                regexString = "\\+DTUID: (\\d),(\\d),(\\d),\\\"(.*)\\\"," + (i + 1).ToString();
                // For "+DTUID: 1,1,0,"1234567890",2", channel 1 gets send mode 1, register info 1,
                // hex flag 0 and the quoted data.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                { 
                    chnOP[i].CboRegistSendMode= Convert.ToInt32(match.Groups[1].Value.ToString());
                    chnOP[i].CboRegistInfo= Convert.ToInt32(match.Groups[2].Value.ToString());
                    chnOP[i].CboRegistIsHex = Convert.ToInt32(match.Groups[3].Value.ToString());
                    chnOP[i].TxtRegistData = match.Groups[4].Value.ToString();
                }

            }

            //+WEBSOCKET: 0,0,0,0
            regex = new Regex("\\+WEBSOCKET: (\\d),(\\d),(\\d),(\\d)");
            match = regex.Match(strComRecv);
            // Unlike most of the reads above, this one uses Success and reports both a missing
            // line and a parse failure through errStr.
            if (match.Success)
            {
                try
                {
                    chnOP[0].CboWebFormat = Convert.ToInt32(match.Groups[1].ToString());  
                    chnOP[1].CboWebFormat = Convert.ToInt32(match.Groups[2].ToString());  
                    chnOP[2].CboWebFormat = Convert.ToInt32(match.Groups[3].ToString());    
                    chnOP[3].CboWebFormat = Convert.ToInt32(match.Groups[4].ToString()); 
                }
                catch (Exception )
                {
                    errStr += "\r\n 解析 WEBSOCKET 参数 错误\r\n";
                }
            }
            else
            {
                errStr += "\r\n 读取 WEBSOCKET 参数 错误\r\n";
            }


            // 采集页面
            //+POLL: 0,1000,0
            regex = new Regex("\\+POLL: (\\d),(\\d+),(\\d)");
            match = regex.Match(strComRecv);
            // Only port 0 takes the collection mode and poll time. The third digit is matched but
            // not stored.
            if (match.Groups.Count == 4)
            {
                cOP[0].CboCollectMode = Convert.ToInt32(match.Groups[1].Value.ToString());
                cOP[0].TxtPollTime = match.Groups[2].Value.ToString();
            }

            // Twenty poll strings, numbered 1 to 20. The ": " right after the index keeps
            // "POLLSTR1" from matching the line for "POLLSTR10".
            for (int i = 0; i < 20; i++)
            {
                //+POLLSTR1: 0,0,""
                regex = new Regex("\\+POLLSTR" + (i + 1).ToString() + ": (\\d),(\\d),\\\"(.*)\\\"");
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    // Only the text "1" turns a flag on, so "+POLLSTR3: 1,0,"..."" enables entry 2
                    // with CRC off.
                    cOP[0].en[i] = match.Groups[1].Value.ToString() == "1" ? true : false;
                    cOP[0].str[i] = match.Groups[3].Value.ToString();
                    cOP[0].crc[i] = match.Groups[2].Value.ToString() == "1" ? true : false;
                }
                else
                {
                    // A poll string missing from the reply is reset to disabled, with empty text
                    // and no CRC, rather than keeping its old value.
                    cOP[0].en[i] = false;
                    cOP[0].str[i] = "";
                    cOP[0].crc[i] = false;
                }
            }

            //+JSONPUBTIME: 10000
            regex= new Regex("\\+JSONPUBTIME: (\\d+)");
            match= regex.Match(strComRecv);
            if(match.Groups.Count== 2)
            {
                cOP[0].TxtPubTime = match.Groups[1].Value.ToString();
            }

            //+JSONASKINTERVAL: 10
            regex = new Regex("\\+JSONASKINTERVAL: (\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                cOP[0].TxtAskInterval = match.Groups[1].Value.ToString();
            }

            //+JSONFORMAT: 0
            regex = new Regex("\\+JSONFORMAT: (\\d+)");
            match = regex.Match(strComRecv);
            if (match.Groups.Count== 2)
            {
                cOP[0].CboJsonPacketMode = Convert.ToInt32(match.Groups[1].Value.ToString());
            }

            // 寄存器操作 dpA是128个对象的数组
            for(int i=0;i< 128;i++)
            {
                // The comma after the index keeps entry 1 from matching lines for entries 10 to
                // 19. Groups 4 and 6 are matched but not stored. The unit (group 9) cannot contain
                // a quote, and group 8 allows a minus sign.
                string regexString = "\\+REGCFG: " + (i + 1).ToString() + ",(\\d+),(\\d),(\\d+),(\\d),(\\d+),(\\d),(\\d),(-?\\d+),\\\"([^\\\"]*)\\\",(\\d),(\\d+)" + "\\r\\n";
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    cOP[0].dpA[i].TxtSAddr= match.Groups[1].Value.ToString();
                    // The device's function number is stored one lower as a list index, so a value
                    // of 3 gives CboFNum 2.
                    cOP[0].dpA[i].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                    cOP[0].dpA[i].TxtRAddr= match.Groups[3].Value.ToString();
                    cOP[0].dpA[i].CboDFormat= Convert.ToInt32(match.Groups[5].Value.ToString());
                    cOP[0].dpA[i].CboDOrder= Convert.ToInt32(match.Groups[7].Value.ToString());
                    // The signed multiplier is shifted by 9 to make a list index: -2 gives 7, 0
                    // gives 9, and 3 gives 12.
                    cOP[0].dpA[i].CboMult= Convert.ToInt32(match.Groups[8].Value.ToString())+9;
                    cOP[0].dpA[i].TxtUinit= match.Groups[9].Value.ToString();
                    cOP[0].dpA[i].CboIsQuoto= Convert.ToInt32(match.Groups[10].Value.ToString());
                    cOP[0].dpA[i].TxtNextDelay = match.Groups[11].Value.ToString();
                }
                else
                {
                    // A register entry missing from the reply gets defaults: slave "1" and index 2
                    // (function number 3 after the minus-one mapping).
                    cOP[0].dpA[i].TxtSAddr = "1";
                    cOP[0].dpA[i].CboFNum = 2;
                    // The default register addresses run up from 101, so entry i=0 gets "101" and
                    // i=127 gets "228".
                    cOP[0].dpA[i].TxtRAddr= (101+i).ToString();
                    cOP[0].dpA[i].CboDFormat = 0;
                    cOP[0].dpA[i].CboDOrder = 0;
                    // Index 9 is what a multiplier of 0 maps to through the +9 shift above.
                    cOP[0].dpA[i].CboMult = 9;
                    cOP[0].dpA[i].TxtUinit= "";
                    cOP[0].dpA[i].CboIsQuoto = 0;
                    cOP[0].dpA[i].TxtNextDelay = "1000"; 
                }

                //+JSONCUSTOMVALUE: 1,"Value,addr:101 1 D1,addr:102 1 D2,addr:103 1 D3,addr:104 1 D4,addr:105 1 D5,addr:106 1 D6,addr:107 1 D7,addr:108 1 D8,addr:109 1 D9,addr:110 1 D10,addr:111 1 D11,addr:112 1 D12,addr:113 1 D13,addr:114 1 D14,addr:115 1 D15,addr:116 1 D16,addr:117 1 D17,addr:118 1 D18,addr:119 1 D19,addr:120 1 D20,addr:121 1 D21,addr:122 1 D22,addr:123 1 D23,addr:124 1 D24,addr:125 1 D25,addr:126 1 D26,addr:127 1 D27,addr:128 1 D28,addr:129 1 D29,addr:130 1 D30,addr:131 1 D31,addr:132 1 D32,addr:133 1 D33,addr:134 1 D34,addr:135 1 D35"
                regexString = "\\+JSONCUSTOMVALUE: " + (i + 1).ToString() + ",\\\"([^\\\"]*)\\\"";
                // The capture stops at the first quote, so the whole comma-separated custom text
                // must be free of quotes.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    cOP[0].dpA[i].uIputStr = match.Groups[1].Value.ToString();
                }
                else
                {
                    cOP[0].dpA[i].uIputStr = "";
                }

                //+JSONCFG: 10,0,"water",8
                regexString = "\\+JSONCFG: " + (i + 1).ToString() + ",(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d)" + "\r\n";
                // The unescaped "\r\n" makes the line end right after the last digit. The final
                // digit (group 4) is not stored.
                regex = new Regex(regexString);
                match = regex.Match(strComRecv);
                if (match.Success)
                {
                    cOP[0].dpA[i].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                    cOP[0].dpA[i].TxtKeyStr= match.Groups[2].Value.ToString();
                    cOP[0].dpA[i].CboDFrom= Convert.ToInt32(match.Groups[3].Value.ToString());
                }
                else
                {
                    cOP[0].dpA[i].CboEn = 0;
                    // Missing JSON entries get a numbered default key, for example "KeyStr1" for
                    // i=0.
                    cOP[0].dpA[i].TxtKeyStr= "KeyStr" + (i + 1).ToString();
                    cOP[0].dpA[i].CboDFrom= 0;
                }


            }


        }

        /// <summary>
        /// Reads the two JSON enable flags. It returns early if "OK" does not arrive, and reports
        /// any exception through Printf instead of throwing.
        /// </summary>
        private void ReadJSONSET()
        {
            try
            {

                    // The start values 10 and 20 match no branch below, so if the reply cannot be
                    // parsed, the checkboxes and uart1/uart2 stay as they were.
                    int a=10, b=20;
                    SerialPortWrite("AT+JSONSET?",true);
                    if(!AtCmdIsOK("OK",2000) )
                    {
                        errStr += "\r\n 读取 JSONSET 错误\r\n";
                        return;
                    }

                // Stripping spaces lets the pattern skip the space after the colon. This changes
                // strComRecv itself, so anything that reads it later sees the text without spaces.
                strComRecv = strComRecv.Replace(" ", "");
                // A carriage return must follow the second digit, and each flag is a single digit.
                Regex regex = new Regex("\\+JSONSET:(\\d),(\\d)\\r");
                Match match = regex.Match(strComRecv);//"\r\n+JSONSET:2,3\r\n\r\nOK\r\n"
                if (match.Success)
                {
                    a =Convert.ToInt32(match.Groups[1].Value.ToString());
                    b = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
                else
                {
                        errStr += "\r\n 读取 JSONSET  错误\r\n";
                }
                
                // Only 0 and 1 are handled for each flag. A reply such as 2,3 matches no branch
                // and changes nothing.
                if (a == 0 && b == 0)
                {
                    // When both flags are off, the checkboxes are cleared but uart1 and uart2 keep
                    // their earlier values.
                    cOP[0].checkBox1 = false;
                    cOP[1].checkBox1 = false;
                }
                else if (a == 1 && b == 0)
                {
                    // Port 1 enabled is stored as uart1 = 1, and port 2 enabled is stored as uart2
                    // = 2. The value 0 means off for either.
                    uart1 = 1; uart2 = 0;
                    cOP[0].checkBox1 = true;
                    cOP[1].checkBox1 = false;
                }
                else if (a == 0 && b == 1)
                {
                    uart1 = 0; uart2 = 2;
                    cOP[0].checkBox1 = false;
                    cOP[1].checkBox1 = true;
                }
                else if (a == 1 && b == 1)
                {
                    uart1 = 1; uart2 = 2;
                    cOP[0].checkBox1 = true;
                    cOP[1].checkBox1 = true;
                }
            }
            catch (Exception ex)
            {
                // Conversion or serial errors end the read here, and the message is printed with
                // the method name as a prefix.
                Printf("\r\n ReadJSONSET " + ex.Message.ToString());
            }
        }



    }
}
