/*
 * Reads a device's settings back over a serial AT-command link and copies them into the form's
 * in-memory settings objects: the four-entry chanParmArry, dataCollect and pFunction. Each reader
 * sends one or more query commands through SerialPortWrite and gates parsing on AtCmdIsOK("OK",
 * waitTime). It then runs regular expressions over strComRecv, the text the code treats as the
 * reply. Problems do not stop a reader; each one appends a message to the shared strError string,
 * and exceptions are reported through Printf where a try block exists. Some readers overwrite
 * strComRecv with a space-stripped copy, so code that reads it later sees that altered text. How
 * much is read depends on versionNumber and Is363E.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text.RegularExpressions;



namespace TALVEBEX
{
    /// <summary>
    /// 参数设置窗体
    /// </summary>
    public partial class IO_83X : Form
    {
#region 读取设置参数
 /// <summary>
 /// Fills the backup-server fields of all four channels from one AT+MQTT2ALL? query: address and
 /// port, client id, account and password, and the four subscription-blocking flags. The reply is
 /// scanned once per channel per field, and the trailing ",1" to ",4" in each pattern picks the
 /// channel.
 /// </summary>
 private void ReadReserveMQTTParmeter()
 {
     try {
         SerialPortWrite("AT+MQTT2ALL?", true);
         // If the OK check fails, nothing is parsed and every channel keeps its previous
         // backup-server values.
         if (AtCmdIsOK("OK", waitTime) == false) {
             strError += "\r\n 未读取到 MQTT副服务器 信息\r\n";
             return;
         }
         Regex reg;
         Match ma;       
         {
             // Every space is removed before matching, so "+IP2PORT: \"host\", 1883, 1" still
             // matches the compact pattern.
             string tempStr = strComRecv.Replace(" ", "");
             reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),1");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[0].RMqttip1 = ma.Groups[1].Value;
                     chanParmArry[0].RMqttPort1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n";
                 }
             }
         }
         {
             string tempStr = strComRecv.Replace(" ", "");
             reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),2");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[1].RMqttip1 = ma.Groups[1].Value;
                     chanParmArry[1].RMqttPort1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n";
                 }
             }
         }
         {
             string tempStr = strComRecv.Replace(" ", "");
             reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),3");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[2].RMqttip1 = ma.Groups[1].Value;
                     chanParmArry[2].RMqttPort1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n";
                 }
             }
         }
         {
             string tempStr = strComRecv.Replace(" ", "");
             reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),4");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[3].RMqttip1 = ma.Groups[1].Value;
                     chanParmArry[3].RMqttPort1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n";
                 }
             }
         }
         {

             // Unlike the IP2PORT blocks, the client-id and account blocks run strComRecv through
             // MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes instead of deleting every space.
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",1");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 2) {
                     chanParmArry[0].RMqttClientId1 = ma.Groups[1].Value;
                 } else {
                     strError += "\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n";
                 }
             }
         }
         {

             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",2");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 2) {
                     chanParmArry[1].RMqttClientId1 = ma.Groups[1].Value;
                 } else {
                     strError += "\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n";
                 }
             }
         }
         {
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",3");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 2) {
                     chanParmArry[2].RMqttClientId1 = ma.Groups[1].Value;
                 } else {
                     strError += "\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n";
                 }
             }
         }
         {
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",4");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 2) {
                     chanParmArry[3].RMqttClientId1 = ma.Groups[1].Value;
                 } else {
                     strError += "\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n";
                 }
             }
         }
         {
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             // Two quoted fields come before the channel number. Example:
             // +USER2PWD:"user","pass",3 stores account "user" and password "pass" in
             // chanParmArry[2].
             reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",1");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[0].RMqttAccount1 = ma.Groups[1].Value;
                     chanParmArry[0].RMqttPassword1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n";
                 }
             }
         }
         {
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",2");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[1].RMqttAccount1 = ma.Groups[1].Value;
                     chanParmArry[1].RMqttPassword1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n";
                 }
             }
         }
         {
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",3");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[2].RMqttAccount1 = ma.Groups[1].Value;
                     chanParmArry[2].RMqttPassword1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n";
                 }
             }
         }
         {
             string tempStr = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);
             reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",4");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 3) {
                     chanParmArry[3].RMqttAccount1 = ma.Groups[1].Value;
                     chanParmArry[3].RMqttPassword1 = ma.Groups[2].Value;
                 } else {
                     strError += "\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n";
                 }
             }
         }
         {
             string tempStr = strComRecv.Replace(" ", "");
             // One line carries all four channels, with exactly one digit each. Example:
             // +BLOCKINFO:1,0,0,1 sets CloseSubtopic1 to 1, 0, 0 and 1 for channels 1 to 4.
             reg = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
             ma = reg.Match(tempStr);
             {
                 if (ma.Groups.Count == 5) {
                     // Convert.ToInt32 throws on an empty capture. The exception lands in the
                     // catch below, so any BLOCKINFO assignments not yet made are skipped.
                     chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(ma.Groups[1].Value);
                     chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(ma.Groups[2].Value);
                     chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(ma.Groups[3].Value);
                     chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(ma.Groups[4].Value);
                 } else {
                     strError += "\r\n 读取 屏蔽非订阅主题 错误\r\n";
                 }
             }
         }       
     }
     catch (Exception ce) {
         // Any exception ends the whole read. Fields assigned before the failing line keep their
         // new values, and the rest keep their old ones.
         Printf("\r\n ReadReserveMQTTParmeter" + ce.Message.ToString());
     }
 }
 /// <summary>
 /// Reads the polling mode, polling time and poll-string format flag from a single AT+POLL? reply.
 /// </summary>
 private void ReadPollParameter()
 {
     try {
         SerialPortWrite("AT+POLL?", true);
         if (AtCmdIsOK("OK", waitTime) == false) {
             strError += "\r\n 读取 轮询参数 错误\r\n";
             return;
         }            
         // This overwrites the shared strComRecv with its space-free form rather than working on a
         // local copy.
         strComRecv = strComRecv.Replace(" ", "");
         // The reply line must end in a carriage return right after the third field. Example:
         // +POLL:1,60,0 followed by CR gives PollMode 1, PollingTime "60", and PollStrFormat taken
         // from "0".
         Regex reg = new Regex("\\+POLL:(\\d),(\\d+),(\\d)\\r");
         Match ma = reg.Match(strComRecv);
         {
             if (ma.Groups.Count == 4) {
                 dataCollect.PollMode = Convert.ToInt32(ma.Groups[1].ToString());
                 dataCollect.PollingTime = ma.Groups[2].ToString();
                 pFunction.PollStrFormat = MyConvert.StringToBool(ma.Groups[3].ToString());
             } else {
                 strError += "\r\n 读取 自定义轮询参数  错误\r\n";
             }
         }
     }
     catch (Exception ce) {
         Printf("\r\n ReadPollParameter " + ce.Message.ToString());
     }
 }
 /// <summary>
 /// Reads the custom poll strings into dataCollect.pollEn, pollStr and pollCrc by index. There is
 /// no try block here, so exceptions from Regex or the conversions reach the caller.
 /// </summary>
 private void Read_AT_POLLSTR_Parmeter()
 {
     SerialPortWrite("AT+POLLSTR?", true);
     if (AtCmdIsOK("OK", waitTime) == false) {
         strError += "\r\n 读取 轮询参数 错误\r\n";
         return;
     }

     strComRecv = strComRecv.Replace(" ", "");
     Regex reg;
     Match ma;
     int strCount = 0;
     int i = 0;
     // Twenty entries are read when versionNumber is above 389 and the device is not a 363E;
     // otherwise ten are read. Example: version 390 on a non-363E gives 20, and version 389 gives
     // 10.
     strCount = (versionNumber > 389 && Is363E == false) ? 20 : 10;
     for (i = 0; i < strCount; i++) {
         // The colon right after the index keeps entry 1 from matching the +POLLSTR10 line. The
         // quoted text may not contain a double quote, and a carriage return must follow the
         // closing quote. Example: +POLLSTR2:1,0,"0103000A0001" followed by CR fills index 1.
         String regStr = "\\+POLLSTR" + (i + 1).ToString() + ":(\\d),(\\d),\\\"([^\\\"]*)\\\"\r";
         reg = new Regex(regStr);
         ma = reg.Match(strComRecv);
         // There is no else branch, so an entry that is missing from the reply keeps whatever
         // value the arrays already held.
         if (ma.Groups.Count == 4) {
             dataCollect.pollEn[i] = MyConvert.StringToBool(ma.Groups[1].Value.ToString());
             dataCollect.pollStr[i] = ma.Groups[3].Value.ToString();
             // The second field is the CRC flag and the third field is the text, so the
             // assignments do not follow array order.
             dataCollect.pollCrc[i] = MyConvert.StringToBool(ma.Groups[2].Value.ToString());
         }
     }
 }
 /// <summary>
 /// 读取 HTTP参数
 /// </summary>
 private void Read_AT_HTTP_Parmeter()
 {
     // Reads, for all four channels, the HTTP mode flags, the URL and the header text from one
     // AT+HTTPALL? reply. There is no try block, so a conversion failure propagates to the caller.
     SerialPortWrite("AT+HTTPALL?", true);
     if (AtCmdIsOK("OK", waitTime) == false) {
         strError += "\r\n 读取 HTTP参数 错误\r\n";
         return;
     }
     // The shared strComRecv is replaced by its space-free form. The later URL and header lengths
     // are therefore counted against this stripped text.
     strComRecv = strComRecv.Replace(" ", "");
     // The channel number comes first here and the pattern ends at a carriage return. Example:
     // +HTTPEN:1,1,0,1 followed by CR gives HTTPMode1 1, HTTPHeadMode1 0 and HTTPReconnectMode1 1
     // for channel 1.
     Regex reg = new Regex("\\+HTTPEN:1,(\\d),(\\d),(\\d)\\r");
     Match ma = reg.Match(strComRecv);
     {
         if (ma.Groups.Count == 4) {
             chanParmArry[0].HTTPMode1 = Convert.ToInt32(ma.Groups[1].ToString());
             chanParmArry[0].HTTPHeadMode1 = Convert.ToInt32(ma.Groups[2].ToString());
             chanParmArry[0].HTTPReconnectMode1 = Convert.ToInt32(ma.Groups[3].ToString());
         } else {
             strError += "\r\n 读取 通道1 HTTP参数   错误\r\n";
         }
     }
     reg = new Regex("\\+HTTPEN:2,(\\d),(\\d),(\\d)\\r");
     ma = reg.Match(strComRecv);
     {
         if (ma.Groups.Count == 4) {
             chanParmArry[1].HTTPMode1 = Convert.ToInt32(ma.Groups[1].ToString());
             chanParmArry[1].HTTPHeadMode1 = Convert.ToInt32(ma.Groups[2].ToString());
             chanParmArry[1].HTTPReconnectMode1 = Convert.ToInt32(ma.Groups[3].ToString());
         } else {
             strError += "\r\n 读取 通道2 HTTP参数   错误\r\n";
         }
     }
     reg = new Regex("\\+HTTPEN:3,(\\d),(\\d),(\\d)\\r");
     ma = reg.Match(strComRecv);
     {
         if (ma.Groups.Count == 4) {
             chanParmArry[2].HTTPMode1 = Convert.ToInt32(ma.Groups[1].ToString());
             chanParmArry[2].HTTPHeadMode1 = Convert.ToInt32(ma.Groups[2].ToString());
             chanParmArry[2].HTTPReconnectMode1 = Convert.ToInt32(ma.Groups[3].ToString());
         } else {
             strError += "\r\n 读取 通道3 HTTP参数   错误\r\n";
         }
     }
     reg = new Regex("\\+HTTPEN:4,(\\d),(\\d),(\\d)\\r");
     ma = reg.Match(strComRecv);
     {
         if (ma.Groups.Count == 4) {
             chanParmArry[3].HTTPMode1 = Convert.ToInt32(ma.Groups[1].ToString());
             chanParmArry[3].HTTPHeadMode1 = Convert.ToInt32(ma.Groups[2].ToString());
             chanParmArry[3].HTTPReconnectMode1 = Convert.ToInt32(ma.Groups[3].ToString());
         } else {
             strError += "\r\n 读取 通道4 HTTP参数   错误\r\n";
         }
     }

     // Reading the URL takes two steps. The first match reads the declared character count, and
     // the second builds a pattern that captures exactly that many characters after the comma.
     reg = new Regex("\\+HTTPURL:1,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         // [\s\S]{n} accepts any character, including commas, quotes and line breaks. Example:
         // +HTTPURL:1,5,ab,cd gives length 5 and the URL "ab,cd". With a length of 0 the captured
         // URL is empty.
         reg = new Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[0].HTTPURL1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道1 URL内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道1 URL   错误\r\n";
     }

     reg = new Regex("\\+HTTPURL:2,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[1].HTTPURL1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道2 URL内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道2 URL   错误\r\n";
     }
     reg = new Regex("\\+HTTPURL:3,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[2].HTTPURL1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道3 URL内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道3 URL   错误\r\n";
     }
     reg = new Regex("\\+HTTPURL:4,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[3].HTTPURL1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道4 URL内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道4 URL   错误\r\n";
     }

     // The header text is read with the same length-then-capture scheme as the URLs.
     reg = new Regex("\\+HTTPHEAD:1,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPHEAD:1,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[0].HTTPHeadInformation1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
     }
     reg = new Regex("\\+HTTPHEAD:2,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPHEAD:2,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[1].HTTPHeadInformation1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
     }
     reg = new Regex("\\+HTTPHEAD:3,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPHEAD:3,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[2].HTTPHeadInformation1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
     }
     reg = new Regex("\\+HTTPHEAD:4,(\\d+),");
     ma = reg.Match(strComRecv);
     if (ma.Groups.Count == 2) {
         Int32 tempStrLength = Convert.ToInt32(ma.Groups[1].ToString());
         reg = new Regex("\\+HTTPHEAD:4,(\\d+),([\\s\\S]{" + tempStrLength.ToString() + "})");
         ma = reg.Match(strComRecv);
         if (ma.Groups.Count == 3) {
             chanParmArry[3].HTTPHeadInformation1 = ma.Groups[2].Value.ToString();
         } else {
             strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
         }
     } else {
         strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
     }
 }
 //读取GPS的参数
 private void ReadGPSInformation()
 {
     // Reads the second serial port's settings and then the GPS settings. The two queries are
     // independent, and only an exception ends the method early.
     try {
         //读取串口参数
         SerialPortWrite("AT+UART2CFG?", true);

         Regex reg;
         Match ma;
         string tempStr;
         // A failed serial-port query only records an error; the GPS query below is still sent.
         if (AtCmdIsOK("OK", waitTime) == false) {
             strError += "\r\n 读取 串口2   错误\r\n";
         } else {
             tempStr = strComRecv.Replace(" ", "");
             reg = new Regex("\\+UART2CFG:(\\d),(\\d+),(\\d),(\\d),(\\d)");
             ma = reg.Match(tempStr);

             {
                 if (ma.Groups.Count == 6) {
                     pFunction.SerialPort2WorkMode = Convert.ToInt32(ma.Groups[1].ToString());
                     // The baud-rate field goes through ReturnBaudRateNum rather than a plain
                     // Convert.ToInt32. The other four fields are stored as integers.
                     pFunction.SerialPort2BaudRate = ReturnBaudRateNum(ma.Groups[2].ToString());
                     pFunction.SerialProt2DataLen =Convert.ToInt32(ma.Groups[3].ToString());
                     pFunction.SerialPort2Parity = Convert.ToInt32(ma.Groups[4].ToString());
                     pFunction.SerialPort2Stopbit = Convert.ToInt32(ma.Groups[5].ToString());

                 } else {
                     strError += "\r\n 读取 串口2   错误\r\n";
                 }
             }
         }

         SerialPortWrite("AT+GPSCFG?", true);
         if (AtCmdIsOK("OK", waitTime) == false) {
             strError += "\r\n 读取 GPS参数   错误\r\n";
         } else {
             // The first three fields may have several digits and the last has one. This reply is
             // also matched after removing every space.
             reg = new Regex("\\+GPSCFG:(\\d+),(\\d+),(\\d+),(\\d)");
             tempStr = strComRecv.Replace(" ", "");
             ma = reg.Match(tempStr);
             if (ma.Groups.Count == 5) {
                 // The first field is a bit mask, and bits 0 to 5 each feed one flag. Example: 21
                 // masks to 1, 0, 4, 0, 16 and 0, and those values are handed to
                 // MyConvert.IntToBool for GPS0 to GPS5. Bits from 0x40 upward are not read.
                 int temp1 = Convert.ToInt32(ma.Groups[1].Value);

                 pFunction.GPS0 = MyConvert.IntToBool(temp1 & 0x01);
                 pFunction.GPS1 = MyConvert.IntToBool(temp1 & 0x02);
                 pFunction.GPS2 = MyConvert.IntToBool(temp1 & 0x04);
                 pFunction.GPS3 = MyConvert.IntToBool(temp1 & 0x08);
                 pFunction.GPS4 = MyConvert.IntToBool(temp1 & 0x10);
                 pFunction.GPS5 = MyConvert.IntToBool(temp1 & 0x20);
                 // The second field goes to GPS7 and the third to GPS6, so the property order is
                 // crossed relative to the reply.
                 pFunction.GPS7 =  ma.Groups[2].Value;
                 pFunction.GPS6 = ma.Groups[3].Value;
                 pFunction.GPS8 = Convert.ToInt32(ma.Groups[4].Value);
             } else {
                 strError += "\r\n 读取 GPS参数   错误\r\n";
             }
         }
     }
     catch (Exception ie) {
         Printf("\r\n ReadGPSInformation" + ie.Message.ToString());
     }

 }
 //从一个字符串中匹配各种参数
 private bool ReadJsonParmeter()
 {
     // Reads the data-point definitions and the JSON reporting options, one query after another,
     // into dataCollect. The method then resets the shown point to the first one and refreshes
     // dataPoint1. Each failed query only appends to strError.
     try {
         Regex reg;
         Match ma;
         string regStr;
         int strCount;
         strCount = 10;
         // Ten data points are read by default. 128 are read when versionNumber is above 401 or
         // the device is a 363E.
         if (versionNumber > 401 || Is363E == true) {
             strCount = 128; 
         }
         //1定义数据点
         SerialPortWrite("AT+JSONCFG?", true);
         // The query is sent a second time only if the first check sees CRLF OK CRLF. The table is
         // then parsed only if the check after the second send also succeeds. If the first check
         // fails, the second check runs without a new query.
         if (AtCmdIsOK("\r\nOK\r\n", waitTime) == true) {
             SerialPortWrite("AT+JSONCFG?", true);
         }
         if (AtCmdIsOK("\r\nOK\r\n", waitTime) == true) {
             for (int i = 0; i < strCount; i++) {
                 // These patterns are matched against the unaltered strComRecv. They need the
                 // single space after the colon and a CRLF at the end. Example: +JSONCFG:
                 // 3,1,"temp",2,0 then CRLF fills dP[2] with enable 1, key "temp" and source 2.
                 // The fourth field is captured but not stored.
                 regStr = "\\+JSONCFG: " + (i + 1).ToString() + ",(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d)\\\r\\\n";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 5) {
                     dataCollect.dP[i].CboEn = Convert.ToInt32(ma.Groups[1].Value.ToString());
                     dataCollect.dP[i].TxtKeyStr = ma.Groups[2].Value.ToString();
                     dataCollect.dP[i].CboDFrom = Convert.ToInt32(ma.Groups[3].Value.ToString());
                 } else {
                     // Unlike the poll strings, a missing entry is reset to defaults here, and its
                     // key becomes "KeyStr" plus its 1-based number.
                     dataCollect.dP[i].CboEn = 0;
                     dataCollect.dP[i].TxtKeyStr = "KeyStr" + (i + 1).ToString();
                     dataCollect.dP[i].CboDFrom = 0;
                     // Missing entries are reported only in 10-point mode. With 128 points they
                     // are defaulted silently.
                     if (strCount != 128) strError += "\r\n 第" + i.ToString() + "路JSONCFG 读取错误\r\n";
                 }
             }
             
         } else {
             strError += "\r\n读取JSON基本参数错误";
         }

         //2. 定义数据点详细信息
         SerialPortWrite("AT+REGCFG?", true);
         if (AtCmdIsOK("OK", waitTime) == true) {
             for (int i = 0; i < strCount; i++) {
                 // There are eleven fields in all: unquoted numbers, one field that may be
                 // negative, one quoted unit string and a CRLF at the end. Groups 4 and 6 are
                 // matched but not stored.
                 regStr = "\\+REGCFG: " + (i + 1).ToString() + ",(\\d+),(\\d),(\\d+),(\\d),(\\d+),(\\d),(\\d),([\\-]{0,1}[\\d]{1,}),\\\"([^\\\"]*)\\\",(\\d),(\\d+)\\\r\\\n";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 12) {
                     dataCollect.dP[i].TxtSAddr = ma.Groups[1].Value.ToString();
                     // The reply value is shifted down by one before storing. Example: 3 becomes
                     // CboFNum 2, which is also the value the default branch uses.
                     dataCollect.dP[i].CboFNum = Convert.ToInt32(ma.Groups[2].Value.ToString()) - 1;
                     dataCollect.dP[i].TxtRAddr = ma.Groups[3].Value.ToString();
                     dataCollect.dP[i].CboDFormat = Convert.ToInt32(ma.Groups[5].Value.ToString());
                     dataCollect.dP[i].CboDOrder = Convert.ToInt32(ma.Groups[7].Value.ToString());
                     // The multiplier exponent is offset by 9. Example: -2 is stored as 7 and 0 as
                     // 9, so the default of 9 stands for a reply value of 0.
                     dataCollect.dP[i].CboMult = Convert.ToInt32(ma.Groups[8].Value.ToString()) + 9;
                     dataCollect.dP[i].TxtUinit = ma.Groups[9].Value.ToString();
                     dataCollect.dP[i].CboIsQuoto = Convert.ToInt32(ma.Groups[10].Value.ToString());
                     dataCollect.dP[i].TxtNextDelay = ma.Groups[11].Value.ToString();
                 } else {
                     // The defaults are slave 1, stored function value 2, register 101 plus the
                     // zero-based index (dP[0] gets 101), multiplier 9, no unit, unquoted and a
                     // delay of "1000".
                     dataCollect.dP[i].TxtSAddr = "1";
                     dataCollect.dP[i].CboFNum = 2;
                     dataCollect.dP[i].TxtRAddr = (101 + i).ToString();
                     dataCollect.dP[i].CboDFormat = 0;
                     dataCollect.dP[i].CboDOrder = 0;
                     dataCollect.dP[i].CboMult = 9;
                     dataCollect.dP[i].TxtUinit = "";
                     dataCollect.dP[i].CboIsQuoto =0;
                     dataCollect.dP[i].TxtNextDelay = "1000";
                     if (strCount != 128) strError += "\r\n 第" + i.ToString() + "路REGCFG 读取错误\r\n";
                 }
             }
         } else {
             strError += "\r\n读取JSON详细参数错误";
         }

         //3. 读取前缀
         SerialPortWrite("AT+JSONCUSTOMVALUE?", true);
         if (AtCmdIsOK("OK", waitTime) == true) {
             for (int i = 0; i < strCount; i++) {
                 // There is no CRLF requirement here; the match ends at the closing quote. An
                 // entry that is missing or fails to match becomes an empty string.
                 regStr = "\\+JSONCUSTOMVALUE: " + (i + 1).ToString() + ",\\\"([^\\\"]*)\\\"";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 2) {
                     dataCollect.dP[i].uIputStr = ma.Groups[1].Value.ToString();
                 } else {
                     dataCollect.dP[i].uIputStr = "";
                     if (strCount != 128) strError += "\r\n 第" + i.ToString() + "路JSONCUSTOMVALUE 读取错误\r\n";
                 }
             }

         } else {
             strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";
         }

         //4. 当前是否采用复合格式
         SerialPortWrite("AT+JSONFORMAT?", true);
         if (AtCmdIsOK("OK", waitTime) == true) {
             // A single numeric field, followed by CRLF, is stored in jsonPacketFormat.
             regStr = "\\+JSONFORMAT: (\\d+)\\r\\n";
             reg = new Regex(regStr);
             ma = reg.Match(strComRecv);
             if (ma.Groups.Count == 2) {
                 dataCollect.jsonPacketFormat = Convert.ToInt32(ma.Groups[1].Value.ToString());

             } else {
                 strError += "\r\n JSONFORMAT 读取错误\r\n";
             }
         } else {
             strError += "\r\n读取 JSONFORMAT 参数错误";
         }

         //5  JSON数据间隔
         SerialPortWrite("AT+JSONPUBTIME?", true);
         if (AtCmdIsOK("OK", waitTime) == true) {
             regStr = "\\+JSONPUBTIME: (\\d+)\\r\\n";
             reg = new Regex(regStr);
             ma = reg.Match(strComRecv);
             if (ma.Groups.Count == 2) {
                 dataCollect.TxtJsonPubTime = ma.Groups[1].Value.ToString();

             } else {
                 strError += "\r\n JSON 上报间隔 读取错误\r\n";
             }
         } else {
             strError += "\r\n读取 数据点采集，JSON上报间隔 参数错误";
         }

         // Only non-363E devices at version 402 or later are asked for the group interval, and it
         // is stored as text.
         if (Is363E == false  && versionNumber >= 402) { 
             SerialPortWrite("AT+JSONASKINTERVAL?", true);
             if (AtCmdIsOK("OK", waitTime) == true) {
                 regStr = "\\+JSONASKINTERVAL: (\\d+)\\r\\n";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 2) {
                     dataCollect.jsonInterval = ma.Groups[1].Value.ToString();

                 } else {
                     strError += "\r\n 数据点采集  组间隔 读取错误\r\n";
                 }
             } else {
                 strError += "\r\n 数据点采集  组间隔 读取错误\r\n";
             }
         }

         //6. 速度字符串
         if (Is363E == false && versionNumber < 402) { 
             // The speed, time and location options are queried only on non-363E devices below
             // version 402. A 363E therefore skips both this block and the interval query above.
             SerialPortWrite("AT+JSONSPEED?", true);
             if (AtCmdIsOK("OK", waitTime) == true) {
                 regStr = "\\+JSONSPEED: (\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 4) {
                     dataCollect.jsonSpeedEn = Convert.ToInt32(ma.Groups[1].Value.ToString());
                     dataCollect.jsonSpeedFormat = Convert.ToInt32(ma.Groups[2].Value.ToString());
                     dataCollect.jsonSpeedKey = ma.Groups[3].Value.ToString();
                 } else {
                     strError += "\r\n JSONCUSTOMVALUE 读取错误\r\n";
                 }
             } else {
                 strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";
             }

             //7. 时间字符串
             SerialPortWrite("AT+JSONTIME?", true);
             if (AtCmdIsOK("OK", waitTime) == true) {
                 regStr = "\\+JSONTIME: (\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 4) {
                     dataCollect.jsonTimeEn = Convert.ToInt32(ma.Groups[1].Value.ToString());
                     dataCollect.jsonTimeFormat = Convert.ToInt32(ma.Groups[2].Value.ToString());
                     dataCollect.jsonTimeKey = ma.Groups[3].Value.ToString();
                 } else {
                     strError += "\r\n JSONTIME 读取错误\r\n";
                 }
             } else {
                 strError += "\r\n读取 JSONTIME 参数错误";
             }

             //8. 经纬度
             SerialPortWrite("AT+JSONLOCATION?", true);
             if (AtCmdIsOK("OK", waitTime) == true) {
                 // The location line carries two quoted keys after the enable and format digits.
                 // They are stored as jsonLocationKey1 and jsonLocationKey2 in that order.
                 regStr = "\\+JSONLOCATION: (\\d),(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"\r\n";
                 reg = new Regex(regStr);
                 ma = reg.Match(strComRecv);
                 if (ma.Groups.Count == 5) {
                     dataCollect.jsonLocationEn = Convert.ToInt32(ma.Groups[1].Value.ToString());
                     dataCollect.jsonLocationFormat = Convert.ToInt32(ma.Groups[2].Value.ToString());
                     dataCollect.jsonLocationKey1 = ma.Groups[3].Value.ToString();
                     dataCollect.jsonLocationKey2 = ma.Groups[4].Value.ToString();
                 } else {
                     strError += "\r\n JSONLOCATION 读取错误\r\n";
                 }
             } else {
                 strError += "\r\n读取 JSONLOCATION 参数错误";
             }
         }
         // The selected point is reset to index 0 before the control is refreshed. The label is
         // then built from it, for example "第1数据点".
         dPIndex = 0;
         dataPoint1.RefreshControl(dataCollect);
         dataCollect.LblJson = "第" + (dPIndex + 1).ToString() + "数据点";

         // The method returns true even when individual queries failed; those failures appear only
         // in strError.
         return true;
     }
     catch (Exception e) {
         // On an exception the full exception text is printed and the method returns false, and
         // points already parsed keep their new values.
         Printf("\r\n" + e.ToString());
         return false;
     }



 }
#endregion
    }
}
