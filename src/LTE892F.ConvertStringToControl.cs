/*
 * Turns a block of key=value parameter text back into the LTE892F form's in-memory settings.
 * Device-wide values go into the ProductFunction record pFunction, and per-channel values go into
 * the ChanParm records of chanParmArry. ConvertStringToControl searches the whole text once per
 * key, each time with its own regular expression. It copies the captured groups into the matching
 * fields and adds a line to an error text for each key it cannot find. After every key has been
 * tried, it prints that error text and pushes the selected channel's record and pFunction into the
 * two display controls. Whether parsing succeeds or throws, it ends by clearing isThreadAlive.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Holds the settings of one channel. ConvertStringToControl fills element i of chanParmArry
    /// from the lines tagged with channel number i+1. Int fields receive a single digit converted
    /// from a (\d) capture, so they hold 0 to 9 after an import. String fields keep the captured
    /// text exactly as written, and this can be an empty string when nothing follows the comma.
    /// </summary>
    public struct ChanParm
    {
        /// <summary>
        /// 无线参数中 参数的值
        /// </summary>
        public int workmode1;
        /// <summary>
        /// Read together with workmode1 from one 工作模式 line: the first digit goes to workmode1 and
        /// the second to this field.
        /// </summary>
        public int SSLConnect1;
        /// <summary>
        /// Taken from the single digit of the 备用服务器 line.
        /// </summary>
        public int ReserveMode1;
        /// <summary>
        /// Taken from the single digit of the 目标服务器连接类型 line.
        /// </summary>
        public int dtulinkmode1;
        /// <summary>
        /// Kept as text. The (\d*) capture keeps only the leading digits, so a line with no digits
        /// after the comma stores an empty string.
        /// </summary>
        public string targetport1;
        /// <summary>
        /// Everything after the channel comma up to the line end, so a host name is stored as well
        /// as a numeric address.
        /// </summary>
        public string targetip1;
        /// <summary>
        /// Backup port, read with (\d*) like targetport1. It may come out empty.
        /// </summary>
        public string ReservePort1;
        /// <summary>
        /// Backup address, taken to the line end like targetip1.
        /// </summary>
        public string ReserveIP1;
        public int ReserveConnectmode1;
        public int RegisteredPacketMode1;
        public int ReserveHeartbeatMode1;
        public int ReserveHeartbeatClock1;
        public int ReserveSerialHeart1;
        public int ReserveServerIP1;
        /// <summary>
        /// Filled from the 云参数设备ID line, not from a line named after an account.
        /// </summary>
        public string DtuCloudaccount1;          
        /// <summary>
        /// Filled from the 云参数设备密码 line. The value runs to the line end and may contain commas.
        /// </summary>
        public string DtuCloudPassword1;    
        /// <summary>
        /// Main MQTT address, taken as free text to the line end.
        /// </summary>
        public string MqttIP1;                 
        /// <summary>
        /// Main MQTT port. It is read with (\d+), so an empty value does not match and the previous
        /// port is kept.
        /// </summary>
        public string MqttPort1;       
        /// <summary>
        /// MQTT account from the MQTT设备账户 line. Its password is stored in mqttpassword1.
        /// </summary>
        public string mqttuserid1;                 
        public string mqttpassword1;
        /// <summary>
        /// ClientID from the ClientID line, free text to the line end.
        /// </summary>
        public string ClientID1;
        /// <summary>
        /// Taken from the 屏蔽订阅 digit. ALYCloseSubtopic is read from the same key with the same
        /// pattern, so both get the same value.
        /// </summary>
        public int CloseSubtopic1;
        /// <summary>
        /// MQTT heartbeat interval kept as text. The (\d*) capture keeps only the leading digits
        /// and may be empty.
        /// </summary>
        public string Mqttheart1;
        /// <summary>
        /// Taken from the 保留推送 digit.
        /// </summary>
        public int Keepdialog1;              
        /// <summary>
        /// Taken from the 清除会话 digit.
        /// </summary>
        public int cleardialog1;      
        /// <summary>
        /// SubQos1 through Subtxt5 are filled together from one 订阅参数 line, as five pairs of a QoS
        /// digit followed by topic text. If that line does not match, none of the ten fields
        /// change.
        /// </summary>
        public int SubQos1;                 
        public string Subtxt1;                 
        public int SubQos2;                  
        public string Subtxt2;               
        public int SubQos3;                  
        public string Subtxt3;                 
        public int SubQos4;                   
        public string Subtxt4;      
        public int SubQos5;                    
        public string Subtxt5;                   
        /// <summary>
        /// pubSwitch1 through sendTopic2Split1 are filled together from one 推送主题 line, as four
        /// pairs of a switch digit followed by text.
        /// </summary>
        public int pubSwitch1;                
        public string pubtxt1;
        public int secondPubSwitch1;                  
        public string secondePubTopic1;
        public int sendTopicEn1;                  
        public string sendTopic1Split1;
        public int sendTopic2En1;                   
        public string sendTopic2Split1;
        /// <summary>
        /// Backup MQTT address, read as free text to the line end. The RMqtt* fields below it come
        /// from the matching 备用MQTT lines.
        /// </summary>
        public string RMqttip1;                  
        public string RMqttPort1;                
        public string RMqttAccount1;                   
        public string RMqttPassword1;    
        public string RMqttClientId1;                   
        /// <summary>
        /// willtopic1 and willmessage1 are free text to the line end. willqos1 and KeepwillEn1 are
        /// single digits from the 遗嘱Qos and 遗嘱保留 lines.
        /// </summary>
        public string willtopic1;                  
        public string willmessage1;              
        public int willqos1;                 
        public int KeepwillEn1;          
        /// <summary>
        /// Filled from the 设备加密方式 digit.
        /// </summary>
        public int ALYStateModeSelected1;
        /// <summary>
        /// ALYProductKey1, ALYDeviceSecret1, ALYDeviceName1 and RegionID1 come from the ProductKey,
        /// DeviceSecret, DeviceName and RegionID lines, each as text to the line end.
        /// </summary>
        public string ALYProductKey1;      
        public string ALYDeviceSecret1;     
        public string ALYDeviceName1;            
        public string RegionID1;               
        /// <summary>
        /// Reads the same 屏蔽订阅 key as CloseSubtopic1, so after an import the two fields hold the
        /// same digit.
        /// </summary>
        public int ALYCloseSubtopic;       
        /// <summary>
        /// Filled from the 服务器类型 digit.
        /// </summary>
        public int ALYServerMode1;         
        /// <summary>
        /// Filled from the 阿里云IP地址 line, as free text.
        /// </summary>
        public string MqttIP1_1;            
        /// <summary>
        /// Filled from the 阿里云端口 line. Unlike the MQTT ports, it is captured as free text, not
        /// digits.
        /// </summary>
        public string MqttPort1_1;  
        /// <summary>
        /// HTTP settings: HTTPMode1, HTTPHeadMode1 and HTTPReconnectMode1 are single digits, and
        /// HTTPURL1 is text to the line end.
        /// </summary>
        public int HTTPMode1;               
        public string HTTPURL1;   
        public int HTTPHeadMode1;       
        public int HTTPReconnectMode1;     
        public string HTTPHeadInformation1;   


        /// <summary>
        /// Register settings: registmode1 comes from 注册方式, registcontent1 from 注册内容 and
        /// registformat1 from 数据类型, each a single digit.
        /// </summary>
        public int registmode1;               
        public int registcontent1;               
        public int registformat1;               
        /// <summary>
        /// Filled from the 数据内容 line as text to the line end.
        /// </summary>
        public string registdata1;       
        /// <summary>
        /// heart1, hearttime1 and heartformat1 are filled together from one 心跳参数 line.
        /// </summary>
        public string heart1;               
        public string hearttime1;       
        public int heartformat1;      
        /// <summary>
        /// TCPHex1 and TCPModbus1 are the two digits of the 数据转换 line, in that order.
        /// </summary>
        public int TCPHex1;       
        public int TCPModbus1;

        public string ALYProductKey;
        public string ALYDeviceSecret;
        public string ALYDeviceName;
        public string RegionID;

        /// <summary>
        /// Filled from the ONENET设备密钥 line.
        /// </summary>
        public string ONENETProductKey1;
        /// <summary>
        /// Filled from the ONENET设备名称 line.
        /// </summary>
        public string ONENETClientId1;
        /// <summary>
        /// Filled from the ONENET产品ID line.
        /// </summary>
        public string ONENETUsername1;
        /// <summary>
        /// Filled from the ONENET屏蔽订阅 digit.
        /// </summary>
        public int OnenetCloseSubtopic;  
        /// <summary>
        /// Filled from the ONENET服务器类型 digit.
        /// </summary>
        public int ONENETServerMode1;
        /// <summary>
        /// Filled from the WEBSOCKETURL内容 line as text to the line end.
        /// </summary>
        public string HTTPURL2;  
        /// <summary>
        /// Filled from the WEBSOCKET数据类型 digit.
        /// </summary>
        public int URLFormat;   
    }

    /// <summary>
    /// Device-wide settings and identity values shown by pUControl. ConvertStringToControl fills
    /// one instance, pFunction, from keys that carry no channel number.
    /// </summary>
    public struct ProductFunction
    {
        /// <summary>
        /// 无线参数中 参数的值
        /// </summary>
        public string DeviceID;
        /// <summary>
        /// Version text, taken to the line end.
        /// </summary>
        public string Version;
        /// <summary>
        /// TxtIMEI, TxtICCID, TxtIMSI and TxtCSQ hold only the leading digits of their lines, so
        /// each may be an empty string.
        /// </summary>
        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;
        /// <summary>
        /// APN text to the line end. It may be empty.
        /// </summary>
        public string APNpoint;
        /// <summary>
        /// These four fields are single digits from the first four positions of the 串口参数 line.
        /// </summary>
        public int comboBox_baud;
        public int comboBox_data_len;
        public int comboBox_parity;
        public int comboBox_stop_bit;
        /// <summary>
        /// packetTime and packetLen are the fifth and sixth values of the 串口参数 line. They are kept
        /// as digit text that may be empty.
        /// </summary>
        public string packetTime;
        public string packetLen;
        /// <summary>
        /// RelinkTime, textBox_Dsctime, PortTime, AckTime and RestarTime are the five 网络保活参数
        /// values, in that order.
        /// </summary>
        public string RelinkTime;
        public string textBox_Dsctime;
        public string PortTime;
        public string AckTime;
        public string RestarTime;
        /// <summary>
        /// The five 串口2参数 digits, stored in the order the fields are declared.
        /// </summary>
        public int SerialPort2WorkMode;
        public int SerialPort2BaudRate;
        public int SerialProt2DataLen;
        public int SerialPort2Parity;
        public int SerialPort2Stopbit;
        /// <summary>
        /// First digit of the 加密证书 line. When it is 0, the four text fields below are left
        /// unchanged.
        /// </summary>
        public int AcrtCombox;
        /// <summary>
        /// CacrtTextbox, CertTextbox, KeyTextbox and PasswordTextbox are the four free-text parts
        /// of the 加密证书 line.
        /// </summary>
        public string CacrtTextbox;
        public string CertTextbox;
        public string KeyTextbox;
        public string PasswordTextbox;
        public int switch_reboot;
        public int switch_restore;
        public int switch_style;
        public int switch_updata;
    }

    public partial class LTE892F : Form
    {
        /// <summary>
        /// Parses the parameter text Str into pFunction and chanParmArry[0] to chanParmArry[chanNum
        /// - 1], then refreshes the controls. A key that does not match leaves its fields with
        /// their previous values. An import with missing lines is therefore merged into the current
        /// settings rather than clearing them. The only record of a miss is the error line added to
        /// errstr.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            // Any exception jumps to the catch. This includes Regex.Match throwing
            // ArgumentNullException for a null Str, or chanParmArry having fewer than chanNum
            // elements. The remaining keys and both RefreshControl calls are then skipped, while
            // fields already assigned keep their new values.
            try
            {
                // reg and match are reused for every key. Each key is searched over the whole
                // string independently, so the order of lines in Str matters only where one key
                // name ends with another.
                System.Text.RegularExpressions.Regex reg;
                System.Text.RegularExpressions.Match match;

                // The text is matched as exported, with no padding around "=" or ",", so spaces
                // inside values such as passwords, topics, URLs and HTTP bodies are kept.
                string AALLStr = Str;
                // Collects one "\r\n ..." line per key that failed to match. It is printed once,
                // after all keys have been tried.
                string errstr = "";

                // [^\r\n]* takes everything to the line end, including "=" and commas, and may be
                // empty. Regex.Match returns the earliest occurrence anywhere in Str. This key is
                // also the tail of 云参数设备ID, so a line "云参数设备ID=1,abc" placed before this one would
                // give DeviceID the value "1,abc".
                reg = new System.Text.RegularExpressions.Regex(@"设备ID=([^\r\n]*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.DeviceID = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n 产品设备ID读取失败";
                }

                // Same rule as the device ID: the rest of the line, possibly empty.
                reg = new System.Text.RegularExpressions.Regex(@"软件版本=([^\r\n]*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.Version = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n 产品软件版本读取失败";

                }

                // \d* may match no digits, so the match succeeds whenever the key is present and
                // only leading digits are kept. "设备IMEI=8612ab" stores "8612", and a value
                // starting with a letter stores "".
                reg = new System.Text.RegularExpressions.Regex(@"设备IMEI=(\d*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.TxtIMEI = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n 产品设备IMEI=读取失败";

                }

                // Read like the IMEI: only the leading digits of the ICCID, possibly none.
                reg = new System.Text.RegularExpressions.Regex(@"设备ICCID=(\d*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.TxtICCID = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n 产品设备ICCID读取失败";

                }

                // Read like the IMEI: only the leading digits.
                reg = new System.Text.RegularExpressions.Regex(@"设备IMSI=(\d*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.TxtIMSI = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n 产品设备IMSI读取失败";

                }

                // Signal value, read like the IMEI. "设备信号=23" stores "23".
                reg = new System.Text.RegularExpressions.Regex(@"设备信号=(\d*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.TxtCSQ = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n 产品设备信号读取失败";

                }

                // The first four values must each be exactly one digit, and the last two are digit
                // runs that may be empty. For example, "串口参数=5,3,0,0,20,1024" gives comboBox_baud
                // 5, comboBox_data_len 3, comboBox_parity 0, comboBox_stop_bit 0, packetTime "20"
                // and packetLen "1024". A two-digit value in the first four positions makes the
                // whole line fail.
                reg = new System.Text.RegularExpressions.Regex(@"串口参数=(\d),(\d),(\d),(\d),(\d*),(\d*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    // Each group here is one digit, so Convert.ToInt32 returns 0 to 9 and cannot
                    // fail on it.
                    pFunction.comboBox_baud = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.comboBox_data_len = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.comboBox_parity = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.comboBox_stop_bit = Convert.ToInt32(match.Groups[4].Value);

                    pFunction.packetTime = match.Groups[5].Value;
                    pFunction.packetLen = match.Groups[6].Value;
                }
                else
                {
                    errstr += "\r\n 串口参数读取失败";

                }

                // All five groups may be empty. "网络保活参数=30,,5,10,0" gives RelinkTime "30",
                // textBox_Dsctime "", PortTime "5", AckTime "10" and RestarTime "0".
                reg = new System.Text.RegularExpressions.Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*),(\d*)");
                match = reg.Match(AALLStr);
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
                    errstr += "\r\n 网络保活参数读取失败";

                }

                // The APN runs to the line end and may be empty.
                reg = new System.Text.RegularExpressions.Regex(@"APN=([^\r\n]*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.APNpoint = match.Groups[1].Value;
                }
                else
                {
                    errstr += "\r\n APN读取失败";

                }

                // Exactly five single digits. For example, "串口2参数=1,7,3,0,0" sets work mode 1,
                // baud 7, data length 3, parity 0 and stop bit 0.
                reg = new System.Text.RegularExpressions.Regex(@"串口2参数=(\d),(\d),(\d),(\d),(\d)");
                match = reg.Match(AALLStr);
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
                    errstr += "\r\n 串口2参数读取失败";

                }


                // The four text groups are greedy and can also match commas. The split is found by
                // backtracking: the last three commas on the line separate groups 3, 4 and 5.
                // "加密证书=1,a,b,c,d" gives a, b, c, d, while "加密证书=1,a,b,c,d,e" gives "a,b", c, d,
                // e.
                reg = new System.Text.RegularExpressions.Regex(@"加密证书=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                match = reg.Match(AALLStr);
                if (match.Success)
                {
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value);
                    // A leading 0 skips the four assignments, so any certificate text already in
                    // pFunction stays as it was.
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
                    errstr += "\r\n 加密证书读取失败";
                }

                // Channel numbers in the text start at 1, so channel i+1 fills chanParmArry[i].
                // With chanNum 2, this loop looks for "工作模式=1," and "工作模式=2,". Because a comma
                // must follow the number, "=1," cannot match a "=10," line.
                for (int i = 0; i < this.chanNum; i++)
                {
                    reg = new System.Text.RegularExpressions.Regex(@"工作模式=" + (i + 1).ToString() + @",(\d),(\d)");
                    match = reg.Match(AALLStr);
                    // For a successful match, Groups holds the whole match plus the two captures,
                    // giving 3.
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[i].workmode1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].SSLConnect1 = Convert.ToInt32(match.Groups[2].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + " 工作模式读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The "=" must directly follow 备用服务器, so this key does not match the 备用服务器目标端口
                    // or 备用服务器目标地址 lines.
                    reg = new System.Text.RegularExpressions.Regex(@"备用服务器=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ReserveMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用服务器读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit after the channel number. "目标服务器连接类型=1,0" gives dtulinkmode1 0
                    // for channel 1.
                    reg = new System.Text.RegularExpressions.Regex(@"目标服务器连接类型=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].dtulinkmode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "目标服务器连接类型读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // (\d*) keeps leading digits only and may yield an empty port string.
                    reg = new System.Text.RegularExpressions.Regex(@"目标服务器目标端口=" + (i + 1).ToString() + @",(\d*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].targetport1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "目标服务器目标端口读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Free text to the line end, so "目标服务器目标地址=2,example.host" stores
                    // "example.host" for chanParmArry[1].
                    reg = new System.Text.RegularExpressions.Regex(@"目标服务器目标地址=" + (i + 1).ToString() + @",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].targetip1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "目标服务器目标地址读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Backup port, with the same digit rule as the target port above.
                    reg = new System.Text.RegularExpressions.Regex(@"备用服务器目标端口=" + (i + 1).ToString() + @",(\d*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ReservePort1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用服务器目标端口读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Backup address, taken to the line end.
                    reg = new System.Text.RegularExpressions.Regex(@"备用服务器目标地址=" + (i + 1).ToString() + @",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ReserveIP1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用服务器目标地址读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Text to the line end after the channel comma. This line is also what the
                    // 设备ID key can hit if it appears earlier in Str.
                    reg = new System.Text.RegularExpressions.Regex(@"云参数设备ID=" + (i + 1).ToString() + @",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].DtuCloudaccount1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "云参数设备ID读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Text to the line end; it may be empty.
                    reg = new System.Text.RegularExpressions.Regex(@"云参数设备密码=" + (i + 1).ToString() + @",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].DtuCloudPassword1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "云参数设备密码读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // This key is the tail of 备用MQTT目标地址. Because the earliest match in Str is
                    // taken, the value comes from whichever of the two lines for this channel
                    // appears first.
                    reg = new System.Text.RegularExpressions.Regex(@"MQTT目标地址=" + (i + 1).ToString() + @",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].MqttIP1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "MQTT目标地址读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // (\d+) needs at least one digit. "MQTT目标端口=1," fails, adds an error line and
                    // keeps the previous MQTT port.
                    reg = new System.Text.RegularExpressions.Regex(@"MQTT目标端口=" + (i + 1).ToString() + @",(\d+)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].MqttPort1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "MQTT目标端口读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The account runs to the line end and may be empty.
                    reg = new System.Text.RegularExpressions.Regex(@"MQTT设备账户=" + (i + 1).ToString() + ",([^\r\n]*)");
                    // This key is also the tail of 备用MQTT设备账户, so the earliest of the two lines
                    // for the channel supplies the value.
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].mqttuserid1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "MQTT设备账户读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The password runs to the line end and keeps commas and spaces. 备用MQTT设备密码
                    // ends with this key too, so line order decides which value is read.
                    reg = new System.Text.RegularExpressions.Regex(@"MQTT设备密码=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].mqttpassword1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "MQTT设备密码读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // ClientID= is also the tail of 备用MQTTClientID=, so the first of the two lines
                    // for this channel in Str is the one read.
                    reg = new System.Text.RegularExpressions.Regex(@"ClientID=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ClientID1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ClientID读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // ONENET屏蔽订阅 ends with this key, so the earliest of the two lines for the
                    // channel supplies the digit.
                    reg = new System.Text.RegularExpressions.Regex(@"屏蔽订阅=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].CloseSubtopic1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "屏蔽订阅读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Heartbeat kept as digit text. "MQTT心跳=1,60" stores "60", and "MQTT心跳=1,x"
                    // stores "".
                    reg = new System.Text.RegularExpressions.Regex(@"MQTT心跳=" + (i + 1).ToString() + @",(\d*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].Mqttheart1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "MQTT心跳读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored as an int.
                    reg = new System.Text.RegularExpressions.Regex(@"保留推送=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].Keepdialog1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "保留推送读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored as an int.
                    reg = new System.Text.RegularExpressions.Regex(@"清除会话=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].cleardialog1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "清除会话读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Five QoS-digit/topic pairs. Each topic group is greedy, so a comma inside a
                    // topic shifts where the split falls. "订阅参数=1,0,t1,1,t2,0,t3,0,t4,2,t5" gives
                    // SubQos1 0 with Subtxt1 "t1", and so on up to SubQos5 2 with Subtxt5 "t5".
                    reg = new System.Text.RegularExpressions.Regex(@"订阅参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    // A successful match yields 11 groups: the whole match plus five digits and
                    // five texts.
                    if (match.Groups.Count == 11)
                    {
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
                        errstr += "\r\n 通道" + (i + 1).ToString() + "订阅参数读取失败";

                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Four switch/text pairs, split the same way as the subscription line.
                    // "推送主题=1,1,up,0,back,1,;,0," gives pubSwitch1 1, pubtxt1 "up",
                    // secondPubSwitch1 0, secondePubTopic1 "back", sendTopicEn1 1,
                    // sendTopic1Split1 ";", sendTopic2En1 0 and sendTopic2Split1 "".
                    reg = new System.Text.RegularExpressions.Regex(@"推送主题=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 9)
                    {
                        chanParmArry[i].pubSwitch1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].pubtxt1 = match.Groups[2].Value;
                        chanParmArry[i].secondPubSwitch1 = Convert.ToInt32(match.Groups[3].Value);
                        chanParmArry[i].secondePubTopic1= match.Groups[4].Value;
                        chanParmArry[i].sendTopicEn1 = Convert.ToInt32(match.Groups[5].Value);
                        chanParmArry[i].sendTopic1Split1 = match.Groups[6].Value;
                        chanParmArry[i].sendTopic2En1 = Convert.ToInt32(match.Groups[7].Value);
                        chanParmArry[i].sendTopic2Split1 = match.Groups[8].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "推送主题读取失败";

                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Read the same way as the main MQTT address: the rest of the line, so a host
                    // name is kept as well as a numeric address.
                    reg = new System.Text.RegularExpressions.Regex(@"备用MQTT目标地址=" + (i + 1).ToString() + @",([^\r\n]*)");
                    // No other key ends with 备用MQTT目标地址, so this line for the channel is the only
                    // source.
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].RMqttip1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用MQTT目标地址读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Like the main port, this needs at least one digit. An empty value keeps the
                    // previous RMqttPort1.
                    reg = new System.Text.RegularExpressions.Regex(@"备用MQTT目标端口=" + (i + 1).ToString() + @",(\d+)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].RMqttPort1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用MQTT目标端口读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Account text to the line end; it may be empty.
                    reg = new System.Text.RegularExpressions.Regex(@"备用MQTT设备账户=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].RMqttAccount1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用MQTT设备账户读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // This test uses match.Success instead of a group count. A successful match of
                    // this one-group pattern satisfies either test.
                    reg = new System.Text.RegularExpressions.Regex(@"备用MQTT设备密码=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttPassword1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用MQTT设备密码读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The backup client ID runs to the line end.
                    reg = new System.Text.RegularExpressions.Regex(@"备用MQTTClientID=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].RMqttClientId1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "备用MQTTClientID读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Will topic as free text to the line end.
                    reg = new System.Text.RegularExpressions.Regex(@"遗嘱主题=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].willtopic1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "遗嘱主题读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Will message as free text; commas and spaces stay in the value.
                    reg = new System.Text.RegularExpressions.Regex(@"遗嘱信息=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].willmessage1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "遗嘱信息读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single QoS digit. "遗嘱Qos=1,2" gives willqos1 2 for channel 1.
                    reg = new System.Text.RegularExpressions.Regex(@"遗嘱Qos=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].willqos1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "遗嘱Qos读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in KeepwillEn1.
                    reg = new System.Text.RegularExpressions.Regex(@"遗嘱保留=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].KeepwillEn1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "遗嘱保留读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in ALYStateModeSelected1.
                    reg = new System.Text.RegularExpressions.Regex(@"设备加密方式=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "设备加密方式读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Text to the line end. The captured value is stored without trimming.
                    reg = new System.Text.RegularExpressions.Regex(@"ProductKey=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYProductKey1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ProductKey读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Text to the line end, stored as written.
                    reg = new System.Text.RegularExpressions.Regex(@"DeviceSecret=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].ALYDeviceSecret1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "DeviceSecret读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Text to the line end; it may be empty.
                    reg = new System.Text.RegularExpressions.Regex(@"DeviceName=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ALYDeviceName1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "DeviceName读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Text to the line end, stored in RegionID1.
                    reg = new System.Text.RegularExpressions.Regex(@"RegionID=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].RegionID1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "RegionID读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Same pattern and same text as the 屏蔽订阅 loop above, so this reads the same
                    // digit again into ALYCloseSubtopic.
                    reg = new System.Text.RegularExpressions.Regex(@"屏蔽订阅=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ALYCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "屏蔽订阅读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // This key is the tail of ONENET服务器类型, so the earliest of the two lines wins.
                    // Its error text says 取失败 without 读取, so the replace at the end leaves it
                    // unchanged.
                    reg = new System.Text.RegularExpressions.Regex(@"服务器类型=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ALYServerMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "服务器类型取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Like the MQTT address lines, this value is taken as free text up to the
                    // line end, so a host name is kept as written.
                    reg = new System.Text.RegularExpressions.Regex(@"阿里云IP地址=" + (i + 1).ToString() + ",([^\r\n]*)");
                    // A successful match gives two groups. As with the port loop below, the error
                    // line says 取失败, which the final replace does not alter.
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].MqttIP1_1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "阿里云IP地址取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Captured with ([^\r\n]*), so this port is stored as whatever text follows,
                    // digits or not.
                    reg = new System.Text.RegularExpressions.Regex(@"阿里云端口=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].MqttPort1_1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "阿里云端口取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in HTTPMode1.
                    reg = new System.Text.RegularExpressions.Regex(@"HTTP传输模式=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].HTTPMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "HTTP传输模式读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The URL runs to the line end, so "?" and "&" are kept.
                    reg = new System.Text.RegularExpressions.Regex(@"HTTPURL内容=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].HTTPURL1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "HTTPURL内容读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in HTTPHeadMode1.
                    reg = new System.Text.RegularExpressions.Regex(@"HTTP包头模式=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPHeadMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "HTTP包头模式读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in HTTPReconnectMode1.
                    reg = new System.Text.RegularExpressions.Regex(@"HTTP重连模式=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "HTTP重连模式读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The body text is stored in HTTPHeadInformation1, not in a separate body
                    // field.
                    reg = new System.Text.RegularExpressions.Regex(@"HTTP请求Body=" + (i + 1).ToString() + ",([^\r\n]*)");
                    // The body may hold commas and "="; only the line end stops it.
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].HTTPHeadInformation1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "HTTP请求Body读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in registmode1.
                    reg = new System.Text.RegularExpressions.Regex(@"注册方式=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].registmode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "注册方式读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in registcontent1.
                    reg = new System.Text.RegularExpressions.Regex(@"注册内容=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].registcontent1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "注册内容读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // This key is the tail of WEBSOCKET数据类型, so the earliest of the two lines for
                    // the channel supplies registformat1.
                    reg = new System.Text.RegularExpressions.Regex(@"数据类型=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].registformat1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "数据类型读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Register data text to the line end; it may be empty.
                    reg = new System.Text.RegularExpressions.Regex(@"数据内容=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Success)
                    {
                        chanParmArry[i].registdata1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "数据内容读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The heartbeat text is greedy, then come a digit run that may be empty and
                    // one digit. "心跳参数=1,ping,60,0" gives heart1 "ping", hearttime1 "60" and
                    // heartformat1 0. Commas inside the text stay in heart1.
                    reg = new System.Text.RegularExpressions.Regex(@"心跳参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d*),(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 4)
                    {
                        chanParmArry[i].heart1 = match.Groups[1].Value;
                        chanParmArry[i].hearttime1 = match.Groups[2].Value;
                        chanParmArry[i].heartformat1 = Convert.ToInt32(match.Groups[3].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "心跳参数读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Two digits. "数据转换=1,1,0" gives TCPHex1 1 and TCPModbus1 0.
                    reg = new System.Text.RegularExpressions.Regex(@"数据转换=" + (i + 1).ToString() + @",(\d),(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[i].TCPHex1 = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[i].TCPModbus1 = Convert.ToInt32(match.Groups[2].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "数据转换读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Stored in ONENETProductKey1 as text to the line end.
                    reg = new System.Text.RegularExpressions.Regex(@"ONENET设备密钥=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ONENETProductKey1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ONENET设备密钥读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Stored in ONENETClientId1 as text to the line end.
                    reg = new System.Text.RegularExpressions.Regex(@"ONENET设备名称=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ONENETClientId1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ONENET设备名称读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Stored in ONENETUsername1 as text to the line end.
                    reg = new System.Text.RegularExpressions.Regex(@"ONENET产品ID=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ONENETUsername1 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ONENET产品ID读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit. The longer key name means this only reads ONENET lines.
                    reg = new System.Text.RegularExpressions.Regex(@"ONENET屏蔽订阅=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].OnenetCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ONENET屏蔽订阅读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in ONENETServerMode1.
                    reg = new System.Text.RegularExpressions.Regex(@"ONENET服务器类型=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].ONENETServerMode1 = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "ONENET服务器类型读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // The URL runs to the line end and is stored in HTTPURL2.
                    reg = new System.Text.RegularExpressions.Regex(@"WEBSOCKETURL内容=" + (i + 1).ToString() + ",([^\r\n]*)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].HTTPURL2 = match.Groups[1].Value;
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "WEBSOCKETURL内容读取失败";
                }
                for (int i = 0; i < this.chanNum; i++)
                {
                    // Single digit stored in URLFormat.
                    reg = new System.Text.RegularExpressions.Regex(@"WEBSOCKET数据类型=" + (i + 1).ToString() + @",(\d)");
                    match = reg.Match(AALLStr);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[i].URLFormat = Convert.ToInt32(match.Groups[1].Value);
                    }
                    else
                        errstr += "\r\n 通道" + (i + 1).ToString() + "WEBSOCKET数据类型读取失败";
                }

                // Printed even when errstr is empty. The replace turns each "读取失败" into "导入失败", so
                // a miss on the 设备IMEI key reads as an import failure.
                printInfo(errstr.Replace("读取", "导入"));

                // Only the record at chanCtrlIndex is pushed to chanControl, and only when that
                // index is below 4. Every other imported channel stays in chanParmArry without
                // being shown.
                if (chanCtrlIndex < 4) this.chanControl.RefreshControl(this.chanParmArry[chanCtrlIndex]);
                // pFunction is passed after all device-wide keys are read, so the control sees the
                // merged result of this import.
                this.pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                // Parsing stops at the first exception. The method name is printed with the
                // message text, and the error list gathered so far is not shown.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
            finally
            {
                // Runs after both the normal path and the catch, so isThreadAlive is false once
                // the method returns.
                isThreadAlive = false;
            }
        }
    }
}
