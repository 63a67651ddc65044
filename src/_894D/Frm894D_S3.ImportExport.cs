/*
 * Moves the device's settings between a labelled text format and the form's option objects: bOP
 * holds the basic settings, cOP one entry per serial port and chnOP one entry per channel.
 * ConvertStringToControl parses pasted text one section at a time with regular expressions and
 * writes each match into those objects. It then reports every section that failed and refreshes
 * the basic screen plus whichever port or channel screen frmIndex selects. Export starts in
 * button3_Click, which hands off to a worker thread that posts the save dialog and the file write
 * back to the UI thread, where ConvertControlToString builds the text through uc894DExport. Both
 * paths share the isThreadAlive flag: the click handler does nothing while it is set, and both
 * methods clear it when they finish.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S3: Form
    {
        #region 粘贴导入
        /*************************************************
        Function:       ConvertStringToControl
        Description:   解析工具上位机格式字符串
        *************************************************/
        private void ConvertStringToControl(string Str) 
        {
            // Any exception thrown while parsing or refreshing ends the import at that step.
            // Sections already parsed keep their new values, and later sections are not read.
            try
            {
                Regex rex;//正则表达式
                Match match;
                // Every space is removed before matching, so no imported value can contain one:
                // "APN参数= my apn" becomes "APN参数=myapn". Line breaks are kept, and the multi-line
                // patterns below need CRLF (\r\n) between their lines.
                string Input = Str.Replace(" ", "");//去空格
                // Collects one line for each section that did not match. Sections are independent,
                // so a missing section leaves only its own fields at their previous values.
                string err = "";

                // Each pattern is searched across the whole text, and the first match is used.
                // [^\r\n]* is greedy and stops at the line end, so an earlier text field absorbs
                // extra commas. With 产品信息=A,X,B,1,2,3,4 the ID becomes "A,X" and the version "B",
                // because five commas must remain for the fields after the ID. The \d* fields may
                // be empty.
                rex = new Regex(@"产品信息=([^\r\n]*),([^\r\n]*),(\d*),(\d*),(\d*),(\d*)");//产品信息
                match = rex.Match(Input);
                if (match.Success)
                {
                    bOP.TxtDeviceId =  match.Groups[1].Value;//ID
                    bOP.TxtVersion =  match.Groups[2].Value;//版本
                    bOP.TxtIMEI =  match.Groups[3].Value;//IMEI
                    bOP.TxtICCID =  match.Groups[4].Value;//ICCID
                    bOP.TxtIMSI =  match.Groups[5].Value;//IMSI
                    bOP.TxtCSQ =  match.Groups[6].Value;//CSQ
                }
                else
                {
                    err += "\r\n 产品信息读取失败";
                }


                // The five keep-alive values are digit runs of any length, including empty. They
                // are stored as text and not converted.
                rex = new Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*),(\d*)");//网络保活参数
                match = rex.Match(Input);
                if (match.Success)
                {
                    bOP.TxtRelinkTime =  match.Groups[1].Value;//联网超时时间
                    bOP.TxtDsctime =  match.Groups[2].Value;//掉线重启时间
                    bOP.TxtPortTime =  match.Groups[3].Value;//断开时间
                    bOP.TxtAckTime =  match.Groups[4].Value;//联网无数据ACk时间
                    bOP.TxtRestTime =  match.Groups[5].Value;//通道重启次数
                }
                else
                {
                    err += "\r\n 网络保活参数读取失败";
                }


                // The APN is everything after the equals sign up to the line end, commas included.
                rex = new Regex(@"APN参数=([^\r\n]*)");//APN参数
                match = rex.Match(Input);
                if (match.Success)
                {
                    bOP.TxtApnPoint =  match.Groups[1].Value;//APN
                }
                else
                {
                    err += "\r\n APN参数读取失败";
                }

                // Each (\d) matches exactly one digit, so these options must lie in 0 to 9. A
                // two-digit value such as 10 makes the whole section fail and leaves all five
                // fields unchanged.
                rex = new Regex(@"其它参数=(\d),(\d),(\d),(\d),(\d)");//其它参数
                match = rex.Match(Input);
                if (match.Success)
                {
                    // Convert.ToInt32 receives a single digit here, so no sign or empty string
                    // reaches it.
                    bOP.CboCacheSaveMode =  Convert.ToInt32(match.Groups[1].Value);//缓存机制
                    bOP.CboChannelProcotol =  Convert.ToInt32(match.Groups[2].Value);//通道协议
                    bOP.CboATReadyReport =  Convert.ToInt32(match.Groups[3].Value);//AT启动上报
                    bOP.CboConnectReport =  Convert.ToInt32(match.Groups[4].Value);//联网上报
                    bOP.CboRCmdCloudEn =  Convert.ToInt32(match.Groups[5].Value);//RCmd指令云控
                }
                else
                {
                    err += "\r\n 其它参数读取失败";
                }

                // The channel flag is one digit, and the four certificate texts share the rest of
                // one line. Each certificate must therefore be written without line breaks. The
                // first text field is greedy, so any extra commas end up in the ca.crt value.
                rex = new Regex(@"加密证书=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");//加密证书
                match = rex.Match(Input);
                if (match.Success)
                {
                    bOP.CboCertificateChannel =  Convert.ToInt32(match.Groups[1].Value);//加密通道
                    bOP.TxtCaCrt =  match.Groups[2].Value;//ca.crt
                    bOP.TxtClientCrt =  match.Groups[3].Value;//client.crt
                    bOP.TxtClientKeyCrt =  match.Groups[4].Value;//client.key
                    bOP.TxtClientPwd =  match.Groups[5].Value;//client.密码
                }
				else
                {
                    err += "\r\n 加密证书读取失败";
                }

                // One 串口参数 section is expected per port, numbered from 1: for i = 1 the label
                // searched is 串口参数=2. Results go to cOP[i] for i from 0 to cNum-1.
                for (int i = 0; i < cNum; i++)
                {
                    // Baud rate, data length, stop bit and parity are single digits converted to
                    // ints. Packet time and length are digit runs, possibly empty, stored as text.
                    rex = new Regex(@"串口参数=" + (i + 1).ToString() + @",(\d),(\d),(\d),(\d),(\d*),(\d*)");//串口x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        cOP[i].CboBaudrate =  Convert.ToInt32(match.Groups[1].Value);
                        cOP[i].CboDataLen =  Convert.ToInt32(match.Groups[2].Value);
                        cOP[i].CboStopBit =  Convert.ToInt32(match.Groups[3].Value);
                        cOP[i].CboParity =  Convert.ToInt32(match.Groups[4].Value);
                        cOP[i].TxtPacketTime =  match.Groups[5].Value;
                        cOP[i].TxtPacketLen =  match.Groups[6].Value;
                    }
                    else
                    {
                        err += "\r\n 串口" + (i + 1).ToString() + " 串口参数读取失败";
                    }

                    // Acquisition mode, the polling list and the JSON report are read only for the
                    // first port (i == 0). For other ports these sections are never looked up, and
                    // no error is logged for them.
                    if (i == 0)
                    {
                        // The acquisition mode is one digit following the port number.
                        rex = new Regex(@"采集设置=" + (i + 1).ToString() + @",(\d)");//串口x配置
                        match = rex.Match(Input);
                        if (match.Success)
                        {
                            cOP[i].CboCollectMode =  Convert.ToInt32(match.Groups[1].Value);//工作模式
                        }
                        else
                        {
                            err += "\r\n 串口" + (i + 1).ToString() + " 采集设置读取失败";
                        }

                        // Matches a poll-time line followed by exactly 20 lines of the form
                        // en,str,crc, separated by CRLF. Fewer than 20 lines, or an en or crc
                        // field that is not a single digit, fails the whole block. A line
                        // "1,ABC,0" gives en true, str "ABC" and crc false.
                        rex = new Regex(@"自定义轮询定时上报=" + (i + 1).ToString() + @",(\d*)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)");//串口x配置
                        match = rex.Match(Input);
                        if (match.Success)
                        {
                            // Entry k (0 to 19) reads groups 3k+2, 3k+3 and 3k+4. Entry 0 uses
                            // groups 2, 3 and 4; entry 19 uses 59, 60 and 61. Group 1 is the poll
                            // time.
                            cOP[i].TxtPollTime =  match.Groups[1].Value;
                            // Only the digit 1 sets en or crc to true; any other digit gives
                            // false.
                            cOP[i].en[0] = match.Groups[2].Value == "1" ? true : false;
                            cOP[i].str[0] =  match.Groups[3].Value;
                            cOP[i].crc[0] = match.Groups[4].Value == "1" ? true : false;
                            cOP[i].en[1] = match.Groups[5].Value == "1" ? true : false;
                            cOP[i].str[1] =  match.Groups[6].Value;
                            cOP[i].crc[1] = match.Groups[7].Value == "1" ? true : false;
                            cOP[i].en[2] = match.Groups[8].Value == "1" ? true : false;
                            cOP[i].str[2] =  match.Groups[9].Value;
                            cOP[i].crc[2] = match.Groups[10].Value == "1" ? true : false;
                            cOP[i].en[3] = match.Groups[11].Value == "1" ? true : false;
                            cOP[i].str[3] =  match.Groups[12].Value;
                            cOP[i].crc[3] = match.Groups[13].Value == "1" ? true : false;
                            cOP[i].en[4] = match.Groups[14].Value == "1" ? true : false;
                            cOP[i].str[4] =  match.Groups[15].Value;
                            cOP[i].crc[4] = match.Groups[16].Value == "1" ? true : false;
                            cOP[i].en[5] = match.Groups[17].Value == "1" ? true : false;
                            cOP[i].str[5] =  match.Groups[18].Value;
                            cOP[i].crc[5] = match.Groups[19].Value == "1" ? true : false;
                            cOP[i].en[6] = match.Groups[20].Value == "1" ? true : false;
                            cOP[i].str[6] =  match.Groups[21].Value;
                            cOP[i].crc[6] = match.Groups[22].Value == "1" ? true : false;
                            cOP[i].en[7] = match.Groups[23].Value == "1" ? true : false;
                            cOP[i].str[7] =  match.Groups[24].Value;
                            cOP[i].crc[7] = match.Groups[25].Value == "1" ? true : false;
                            cOP[i].en[8] = match.Groups[26].Value == "1" ? true : false;
                            cOP[i].str[8] =  match.Groups[27].Value;
                            cOP[i].crc[8] = match.Groups[28].Value == "1" ? true : false;
                            cOP[i].en[9] = match.Groups[29].Value == "1" ? true : false;
                            cOP[i].str[9] =  match.Groups[30].Value;
                            cOP[i].crc[9] = match.Groups[31].Value == "1" ? true : false;
                            cOP[i].en[10] = match.Groups[32].Value == "1" ? true : false;
                            cOP[i].str[10] =  match.Groups[33].Value;
                            cOP[i].crc[10] = match.Groups[34].Value == "1" ? true : false;
                            cOP[i].en[11] = match.Groups[35].Value == "1" ? true : false;
                            cOP[i].str[11] =  match.Groups[36].Value;
                            cOP[i].crc[11] = match.Groups[37].Value == "1" ? true : false;
                            cOP[i].en[12] = match.Groups[38].Value == "1" ? true : false;
                            cOP[i].str[12] =  match.Groups[39].Value;
                            cOP[i].crc[12] = match.Groups[40].Value == "1" ? true : false;
                            cOP[i].en[13] = match.Groups[41].Value == "1" ? true : false;
                            cOP[i].str[13] =  match.Groups[42].Value;
                            cOP[i].crc[13] = match.Groups[43].Value == "1" ? true : false;
                            cOP[i].en[14] = match.Groups[44].Value == "1" ? true : false;
                            cOP[i].str[14] =  match.Groups[45].Value;
                            cOP[i].crc[14] = match.Groups[46].Value == "1" ? true : false;
                            cOP[i].en[15] = match.Groups[47].Value == "1" ? true : false;
                            cOP[i].str[15] =  match.Groups[48].Value;
                            cOP[i].crc[15] = match.Groups[49].Value == "1" ? true : false;
                            cOP[i].en[16] = match.Groups[50].Value == "1" ? true : false;
                            cOP[i].str[16] =  match.Groups[51].Value;
                            cOP[i].crc[16] = match.Groups[52].Value == "1" ? true : false;
                            cOP[i].en[17] = match.Groups[53].Value == "1" ? true : false;
                            cOP[i].str[17] =  match.Groups[54].Value;
                            cOP[i].crc[17] = match.Groups[55].Value == "1" ? true : false;
                            cOP[i].en[18] = match.Groups[56].Value == "1" ? true : false;
                            cOP[i].str[18] =  match.Groups[57].Value;
                            cOP[i].crc[18] = match.Groups[58].Value == "1" ? true : false;
                            cOP[i].en[19] = match.Groups[59].Value == "1" ? true : false;
                            cOP[i].str[19] =  match.Groups[60].Value;
                            cOP[i].crc[19] = match.Groups[61].Value == "1" ? true : false;
                        }
                        else
                        {
                            err += "\r\n 串口" + (i + 1).ToString() + " 自定义轮询定时上报读取失败";
                        }

                        // The report mode must be one digit. The two times are digit runs that may
                        // be empty and are kept as text.
                        rex = new Regex(@"数据点采集JSON上报=" + (i + 1).ToString() + @",(\d),(\d*),(\d*)");//串口x配置
                        match = rex.Match(Input);
                        if (match.Success)
                        {
                            cOP[i].CboJsonPacketMode =  Convert.ToInt32(match.Groups[1].Value);//定时上传
                            cOP[i].TxtPubTime =  match.Groups[2].Value;//时间
                            cOP[i].TxtAskInterval =  match.Groups[3].Value;//时间
                        }
                        else
                        {
                            err += "\r\n 串口" + (i + 1).ToString() + " 数据点采集JSON上报读取失败";
                        }
                    }
                }



                // Each channel section carries the channel number after the equals sign, starting
                // at 1, and fills chnOP[i] for i from 0 to chanNum-1.
                for (int i = 0; i < chanNum; i++)
                {
                    // All three values must be single digits on one line.
                    rex = new Regex(@"工作模式=" + (i + 1).ToString() + @",(\d),(\d),(\d)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboWorkMode =  Convert.ToInt32(match.Groups[1].Value);//TCP工作模式
                        chnOP[i].CboDeputyEn =  Convert.ToInt32(match.Groups[2].Value);//备用通道使能
                        chnOP[i].CboSSL =  Convert.ToInt32(match.Groups[3].Value);//SSL加密
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 工作模式读取失败";
                    }

                    rex = new Regex(@"目标服务器=" + (i + 1).ToString() + @",(\d),(\d*)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboIsUdp =  Convert.ToInt32(match.Groups[1].Value);//TCP/UDP
                        chnOP[i].TxtTcpPort =  match.Groups[2].Value;//目标地址端口
                        // Only groups 1 to 3 are used.
                        chnOP[i].TxtTcpIp =  match.Groups[3].Value;
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 目标服务器读取失败";
                    }

                    // Same two-line layout as 目标服务器, written to the backup fields. Again group 3
                    // receives the whole second line.
                    rex = new Regex(@"备用服务器参数=" + (i + 1).ToString() + @",(\d),(\d*)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].Cbo2IsUdp =  Convert.ToInt32(match.Groups[1].Value);//TCP/UDP
                        chnOP[i].Txt2TcpPort =  match.Groups[2].Value;//目标地址端口
                        chnOP[i].Txt2TcpIp = match.Groups[3].Value;
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 备用服务器参数读取失败";
                    }

                    // Group 1 takes the rest of the first line, so the server address lands there
                    // whole and groups 2 to 4 stay empty. The second line must hold four
                    // comma-separated values. Port, user name, password and client ID come from
                    // groups 5 to 8, and any extra commas fall into the port because it is the
                    // first greedy group.
                    rex = new Regex(@"MQTT连接参数=" + (i + 1).ToString() + @",([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtMqttIp =  match.Groups[1].Value;//Mqtt服务器
                        chnOP[i].TxtMqttPort =  match.Groups[5].Value;//MQTT服务器端口
                        chnOP[i].TxtMqttUName=  match.Groups[6].Value;//MQTT服务器MQTT连接用户名
                        chnOP[i].TxtMqttUPwd =  match.Groups[7].Value;//MQTT服务器MQTT连接密码
                        chnOP[i].TxtMqttClient =  match.Groups[8].Value;//MQTT服务器MQTT连接ID
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " MQTT连接参数读取失败";
                    }

                    // Same two-line layout as the primary MQTT section, written to the backup
                    // fields.
                    rex = new Regex(@"备用MQTT连接参数=" + (i + 1).ToString() + @",([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtDeputyMqttIp =  match.Groups[1].Value;//Mqtt服务器
                        chnOP[i].TxtDeputyMqttPort =  match.Groups[5].Value;//MQTT服务器端口
                        chnOP[i].TxtDeputyMqttUName =  match.Groups[6].Value;//MQTT服务器MQTT连接用户名
                        chnOP[i].TxtDeputyMqttUPwd =  match.Groups[7].Value;//MQTT服务器MQTT连接密码
                        chnOP[i].TxtDeputyMqttClientId =  match.Groups[8].Value;//MQTT服务器MQTT连接ID
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 备用MQTT连接参数读取失败";
                    }

                    // Both fields are greedy on one line, so the ID takes everything before the
                    // last comma and the password everything after it.
                    rex = new Regex(@"云参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtDtuId =  match.Groups[1].Value;//DTUID
                        chnOP[i].TxtDtuPwd =  match.Groups[2].Value;//DTUID密码
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 云参数读取失败";
                    }

                    // The three flags are single digits. The URL may contain commas as long as the
                    // ,digit,digit, sequence still follows it; the header takes the rest of the
                    // line.
                    rex = new Regex(@"HTTP参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboIsGet = Convert.ToInt32(match.Groups[1].Value);//是否开启Get标识符
                        chnOP[i].TxtHttpUrl = match.Groups[2].Value;//Get标识符
                        chnOP[i].CboIsReturnHead=  Convert.ToInt32(match.Groups[3].Value);//是否返回HTTP响应头部
                        chnOP[i].CboIsKeepLink =  Convert.ToInt32(match.Groups[4].Value);//是否保持连接状态
                        chnOP[i].TxtHttpHead =  match.Groups[5].Value;//HTTP响应头部

                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " HTTP参数读取失败";
                    }

                    // Four text fields and a one-digit server type sit on the first line, a domain
                    // on the second and digits on the third. As in the server sections, group 6
                    // takes the whole domain line and groups 7 to 9 stay empty, which is why the
                    // port is group 10.
                    rex = new Regex(@"阿里云直连=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n(\d*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtAlyProductKey =  match.Groups[1].Value;//ProductKey
                        chnOP[i].TxtAlyDeviceSecret =  match.Groups[2].Value;//DeviceSecret
                        chnOP[i].TxtAlyDeviceName =  match.Groups[3].Value;//DeviceName
                        chnOP[i].TxtAlyRegionId =  match.Groups[4].Value;//区域ID
                        chnOP[i].CboAlyServerMode = Convert.ToInt32(match.Groups[5].Value);//服务器类型
                        chnOP[i].TxtAlyIp = match.Groups[6].Value;//自定义域名
                        chnOP[i].TxtAlyPort =  match.Groups[10].Value;//自定义端口
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 阿里云直连读取失败";
                    }

                    // Same three-line shape with three text fields: the domain lands in group 5
                    // and the port in group 9, with groups 6 to 8 empty.
                    rex = new Regex(@"ONENET直连=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n(\d*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtOneNetUName =  match.Groups[1].Value;//设备名称
                        chnOP[i].TxtOneNetClientId =  match.Groups[2].Value;//鉴权信息
                        chnOP[i].TxtOneNetProductKey =  match.Groups[3].Value;//产品ID
                        chnOP[i].CboOneNetServerMode = Convert.ToInt32(match.Groups[4].Value);//服务器类型
                        chnOP[i].TxtOneNetIp = match.Groups[5].Value;//自定义域名
                        chnOP[i].TxtOneNetPort =  match.Groups[9].Value;//自定义端口
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " ONENET直连读取失败";
                    }

                    // Five subscription slots on one line, each a one-digit flag followed by a
                    // topic. Topics may be empty, but all five flags must be present.
                    rex = new Regex(@"订阅参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboSub[0] =  Convert.ToInt32(match.Groups[1].Value);//CboSub 1
                        chnOP[i].TxtSTopic[0] =  match.Groups[2].Value;//订阅 1
                        chnOP[i].CboSub[1] =  Convert.ToInt32(match.Groups[3].Value);//CboSub 2
                        chnOP[i].TxtSTopic[1] =  match.Groups[4].Value;//订阅 2
                        chnOP[i].CboSub[2] =  Convert.ToInt32(match.Groups[5].Value);//CboSub 3
                        chnOP[i].TxtSTopic[2] =  match.Groups[6].Value;//订阅 3
                        chnOP[i].CboSub[3] =  Convert.ToInt32(match.Groups[7].Value);//CboSub 4
                        chnOP[i].TxtSTopic[3] =  match.Groups[8].Value;//订阅 4
                        chnOP[i].CboSub[4] =  Convert.ToInt32(match.Groups[9].Value);//CboSub 5
                        chnOP[i].TxtSTopic[4] =  match.Groups[10].Value;//订阅 5
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 订阅参数读取失败";
                    }

                    // Eight groups on one line: two publish flag-and-topic pairs, then two
                    // division flag-and-string pairs.
                    rex = new Regex(@"推送参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboPub[0] =  Convert.ToInt32(match.Groups[1].Value);//推送 1
                        chnOP[i].TxtPTopic[0] =  match.Groups[2].Value;//推送 1
                        chnOP[i].CboPub[1] =  Convert.ToInt32(match.Groups[3].Value);//推送 2
                        chnOP[i].TxtPTopic[1] =  match.Groups[4].Value;//推送 2
                        // Groups 5 to 8 go to CboPubDivision and TxtPubDivisionStr at indexes 0
                        // and 1, not to further publish slots.
                        chnOP[i].CboPubDivision[0] =  Convert.ToInt32(match.Groups[5].Value);//推送 1
                        chnOP[i].TxtPubDivisionStr[0] =  match.Groups[6].Value;//推送 1
                        chnOP[i].CboPubDivision[1] =  Convert.ToInt32(match.Groups[7].Value);//推送 2
                        chnOP[i].TxtPubDivisionStr[1] =  match.Groups[8].Value;//推送 2
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 推送参数读取失败";
                    }

                    // The heartbeat text is greedy and ends before the three trailing single-digit
                    // flags.
                    rex = new Regex(@"协议参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d),(\d),(\d)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtMqttHeart = match.Groups[1].Value;//MQTT心跳时间
                        chnOP[i].CboCleanssion =  Convert.ToInt32(match.Groups[2].Value);//Cleanssion
                        chnOP[i].CboPubRetain =  Convert.ToInt32(match.Groups[3].Value);//推送消息保留
                        chnOP[i].CboTopicFilter =  Convert.ToInt32(match.Groups[4].Value);//Topic过滤
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 协议参数读取失败";
                    }

                    // Topic and message are split at the comma that leaves exactly the two
                    // single-digit flags after the message. QoS and retain must each be one digit.
                    rex = new Regex(@"遗嘱参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),(\d),(\d)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtWillTopic =  match.Groups[1].Value;//遗嘱主题
                        chnOP[i].TxtWillMessage =  match.Groups[2].Value;//遗嘱消息
                        chnOP[i].CboWillQos = Convert.ToInt32(match.Groups[3].Value);//遗嘱发布QOS
                        chnOP[i].CboWillRetain =  Convert.ToInt32(match.Groups[4].Value);//遗嘱发布保留
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 遗嘱参数读取失败";
                    }

                    // Three one-digit flags come first, then the register content takes the rest
                    // of the line, commas included.
                    rex = new Regex(@"注册包=" + (i + 1).ToString() + @",(\d),(\d),(\d),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboRegistSendMode =  Convert.ToInt32(match.Groups[1].Value);//注册包发送方式
                        chnOP[i].CboRegistInfo =  Convert.ToInt32(match.Groups[2].Value);//注册包信息
                        chnOP[i].CboRegistIsHex =  Convert.ToInt32(match.Groups[3].Value);//注册包HEX
                        chnOP[i].TxtRegistData =  match.Groups[4].Value;//注册包内容
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 注册包读取失败";
                    }

                    // The content field is greedy, so it ends at the last ",digit," sequence on
                    // the line. The interval is whatever follows that HEX digit.
                    rex = new Regex(@"心跳包=" + (i + 1).ToString() + @",([^\r\n]*),(\d),([^\r\n]*)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].TxtHeartData =  match.Groups[1].Value;//心跳包内容
                        chnOP[i].CboHeartIsHex =  Convert.ToInt32(match.Groups[2].Value);//心跳包HEX
                        chnOP[i].TxtHeartTime =  match.Groups[3].Value;//心跳包间隔
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 心跳包读取失败";
                    }

                    // Both values must be single digits.
                    rex = new Regex(@"数据转换=" + (i + 1).ToString() + @",(\d),(\d)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].CboTcpModbus = Convert.ToInt32(match.Groups[1].Value);//数据转换
                        chnOP[i].CboServerHex = Convert.ToInt32(match.Groups[2].Value);//服务器Hex显示
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " 数据转换读取失败";
                    }

                    // The path is greedy and stops before the final ",digit" on the line.
                    rex = new Regex(@"WEBSOCKET参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d)");//通道x配置
                    match = rex.Match(Input);
                    if (match.Success)
                    {
                        chnOP[i].HTTPURL2 =  match.Groups[1].Value;//WEBSOCKET监听路径
                        chnOP[i].CboWebFormat =  Convert.ToInt32(match.Groups[2].Value);//WEBSOCKET文本格式
                    }
                    else
                    {
                        err += "\r\n 通道" + (i + 1).ToString() + " WEBSOCKET参数读取失败";
                    }
                }

                // 输出导入状态
                printInfo(err.Replace("读取", "导入"));

                // Only the channel screen (pages 1 to 4) or the port screen (pages 5 and 6) shown is
                // refreshed. The parsed values are stored in chnOP and cOP either way.
                if(frmIndex >= 1 && frmIndex <= 4)
                   UC894DChannel.RefreshControl(chnOP[frmIndex - 1]);//刷新控件
                // Page indexes 5 and 6 map to ports 0 and 1 in cOP.
                if(frmIndex >= 5 && frmIndex <= 6)
                   UC894DCollect.RefreshControl(cOP[frmIndex - 5]);//刷新控件
                // The basic screen is refreshed from bOP whenever parsing reaches this point,
                // whatever page is shown.
                UC894DBasic.RefreshControl(bOP);//刷新控件
            }
            catch (Exception ex)
            {
                // Logs the message under the method's name. Refreshes after the failing step do
                // not run.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
            finally {
                // Runs on both success and failure, so the isThreadAlive guard checked in
                // button3_Click is released whenever parsing ends.
                isThreadAlive = false;
            }
        }
        #endregion

        #region 参数导出
        /// <summary>
        /// Starts the export on a new thread unless isThreadAlive is already set, so clicks made
        /// while it is set do nothing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                // Set before the thread starts; OutPutParmeterFunction clears it in its finally.
                isThreadAlive = true;
            }
            // thdTrigger holds the worker. The worker only posts the export to the UI thread and
            // then ends.
            thdTrigger = new Thread(this.OutPutParmeterFunction);
            thdTrigger.Start();
        }
        /*************************************************
        Function:       OutPutParmeterFunction
        Description:    导出参数
        *************************************************/
        private string ConvertControlToString()
        {
            // GetNowParameter runs with the current page index before ToText reads bOP, cOP and
            // chnOP, so the text reflects the objects as they stand after that call.
            GetNowParameter(frmIndex);
            return uc894DExport.ToText(bOP, cOP, chnOP, false);
        }

        private void OutPutParmeterFunction()
        {
            try
            {
                // SaveFileDialog and MessageBox need the UI thread, so the whole export is posted
                // with BeginInvoke. BeginInvoke returns at once and the lambda runs later on the
                // form's thread, which means the finally below clears isThreadAlive as soon as the
                // post is made.
                this.BeginInvoke(new Action(() =>
                {
                    //调用导出方法===================================
                    byte[] Newdata = new byte[50000];
                    string Path = "";

                    //新建保存文件对话框 
                    SaveFileDialog Save = new SaveFileDialog();

                    // Cancelling the dialog shows 导出失败 and writes nothing.
                    if (Save.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                        // The .txt suffix is appended to the name as chosen: choosing "params"
                        // writes params.txt.
                        Path = Save.FileName + ".txt";

                        // 创建一个文件流，内含文件操作功能
                        FileStream fs = new System.IO.FileStream(Path, System.IO.FileMode.Create);

                        // A stream opened with FileMode.Create truncates any existing file, so its
                        // old contents are replaced, not merged.
                        fs.Seek(0, System.IO.SeekOrigin.Begin);//指定文件码流中的各种位置

                        // Encodes with Encoding.Default, whose code page depends on the runtime
                        // and system settings, and this decides how the Chinese labels are
                        // written. The result replaces the 50000-byte array allocated above,
                        // whatever its length.
                        Newdata = System.Text.Encoding.Default.GetBytes(ConvertControlToString());//字符串转ASCII

                        // Writes the whole encoded text in one call, starting at offset 0.
                        fs.Write(Newdata, 0, Newdata.Length);//写入导出的参数

                        if (fs != null)
                        {
                            fs.Flush();//刷新缓冲区
                            fs.Close();//关闭文件
                        }
                        // Shown only after the write, flush and close finish without an exception.
                        MessageBox.Show("导出成功！");
                        }
                        catch (Exception ex)
                        {
                            // Errors from creating or writing the file are logged through
                            // printInfo and not shown in a message box.
                            printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                        }
                    }
                    else
                        MessageBox.Show("导出失败！");
                }
                ));

            }
            catch (Exception ex) 
            {
                // BeginInvoke itself can throw, for example if the form has no window handle. The
                // flag is cleared here and again in finally.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
            }
            finally { isThreadAlive = false; }
        }
        #endregion
    }
}
