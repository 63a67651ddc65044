/*
 * Imports and exports the device settings as a text file of key=value entries. For import, a file
 * is chosen in an open dialog on the interface thread and read as ANSI text.
 * ConvertStringToControl then matches one regular expression per entry and copies the captured
 * values into bOP, the cOP serial-port objects and the chnOP channel objects, then refreshes the
 * visible panels. For export, button3_Click starts a worker thread that posts a save dialog to the
 * interface thread, and ConvertControlToString turns the same three objects into text through
 * uc894DExport. isThreadAlive is the shared busy flag: button3_Click sets it, and each of the
 * other three methods clears it in a finally block.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public partial class Frm894D : Form
    {
//------------------------------------------------------------参数导入导出开始------------------------------------------------------
#region 参数导入导出
        private void ImportParmeterHandle()
        {
            // Only an exception from BeginInvoke itself lands in the outer catch, for example when
            // the form has no window handle yet.
            try
            {
                // BeginInvoke only queues the lambda for the interface thread, where the file
                // dialog has to run, and returns at once. The finally block below therefore runs
                // before the dialog is shown. Exceptions thrown inside the lambda are caught there.
                BeginInvoke(new Action(() => {
                    // The inner try covers the dialog and the file read, and its errors are
                    // printed with the full stack trace. ConvertStringToControl handles its own
                    // exceptions, so parse errors never reach this catch.
                    try
                    {
                    // The fixed 50000-byte buffer, not the file's length, sets how many bytes
                    // GetString decodes below.
                    byte[]                      byData              = new byte[50000];
                    string                      path                = "";
                    // No filter is set, so any file can be chosen. Its content is checked only by
                    // the pattern matching later.
                    OpenFileDialog              openFileDialog      = new OpenFileDialog();
                    // ShowDialog blocks the interface thread until the dialog closes. Cancel or
                    // close leads to the 导入失败 message and nothing is read.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // FileName is the full path of the file selected in the dialog.
                        path = openFileDialog.FileName;
                        // Without a FileAccess argument the stream is opened for reading and
                        // writing, so a read-only file or one locked elsewhere throws here, and
                        // the inner catch reports it.
                        FileStream              fs = new FileStream(path, FileMode.Open);
                        fs.Seek(0, SeekOrigin.Begin);
                        // At most 50000 bytes are read, and a larger file is cut at that point.
                        // Unused buffer bytes decode as '\0' characters after the text.
                        fs.Read(byData, 0, 50000);
                        // The file is closed before parsing, so the handle is released even if
                        // ConvertStringToControl takes long or reports errors.
                        fs.Close();
                        // Encoding.Default is the machine's ANSI code page on .NET Framework. The
                        // export uses the same encoding, so a file round-trips on machines that
                        // share a code page.
                        ConvertStringToControl(Encoding.Default.GetString(byData));
                        // The success message appears whenever the dialog was confirmed and the
                        // file was read, even if entries failed, because failures are only printed
                        // by ConvertStringToControl.
                        System.Windows.Forms.MessageBox.Show("导入成功！");
                    }
                    else System.Windows.Forms.MessageBox.Show("导入失败！");
                    }
                    catch (Exception e)
                    {
                        // The full exception text, including the stack trace, is printed between
                        // line breaks.
                        printInfo("\r\n" + e.ToString() + "\r\n");
                    }
                }));
            }
            catch (Exception e)
            {
                // The flag is cleared before printing, and the finally block clears it again, so
                // both paths leave it false.
                isThreadAlive = false;
                printInfo("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                // It runs right after the lambda is queued, whether or not BeginInvoke succeeded.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Fills bOP, cOP[0..cNum-1] and chnOP[0..chanNum-1] from the imported text, then refreshes
        /// the three panels. Each entry is looked up independently. A missing or malformed entry
        /// leaves its fields unchanged and adds a line to the report, and the remaining entries are
        /// still read. An exception stops all later entries and skips the panel refresh.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            // An exception at any entry, for example from Convert.ToInt32, jumps straight to the
            // catch below and ends the whole import at that point.
            try
            {
                // Regexs, r and msMatch are reused for every entry. Each entry builds a new
                // pattern string and a new Regex from it.
                string                          Regexs = "";
                Regex                           r;
                Match                           msMatch;
                string                          tmp;
                string                          res;
                // All spaces are stripped from the whole text before matching, so key names match
                // with or without spaces, but spaces inside values (APN, topics, URLs, payloads)
                // are lost. For example, "Hello World" is imported as "HelloWorld".
                tmp = Str.Replace(" ", "");
                // res collects one failure line per unmatched entry and is printed once after all
                // entries are tried.
                res = "";
                
                //产品信息
                Regexs = @"产品信息=([^\r\n]*),([^\r\n]*),(\d*),(\d*),(\d*),(\d*)";
                // Regex.Match is not anchored. The first occurrence of the key anywhere in the
                // text wins, and later duplicate entries are ignored.
                r = new Regex(Regexs);
                // For 产品信息=D1,V2,1,2,3,4 the six groups are D1, V2, 1, 2, 3 and 4. The text groups
                // are greedy, so a comma inside a value ends up in the first one:
                // 产品信息=A,X,B,1,2,3,4 gives A,X as the device id and B as the version.
                msMatch = r.Match(tmp);
                // On failure no field of this entry is touched, so the values already shown are
                // kept.
                if (msMatch.Success)
                {
                    bOP.TxtDeviceId     = msMatch.Groups[1].Value;
                    bOP.TxtVersion      = msMatch.Groups[2].Value;
                    // The (\d*) groups may match nothing, so 产品信息=A,B,,,, succeeds and sets IMEI,
                    // ICCID, IMSI and CSQ to empty strings.
                    bOP.TxtIMEI         = msMatch.Groups[3].Value;
                    bOP.TxtICCID        = msMatch.Groups[4].Value;
                    bOP.TxtIMSI         = msMatch.Groups[5].Value;
                    bOP.TxtCSQ          = msMatch.Groups[6].Value;
                }
                else
                {
                    // Each failure line starts with CR LF so that every failed entry appears on
                    // its own line in the printed report.
                    res += "\r\n 产品信息读取失败";
                }
                //网络保活参数
                Regexs = @"网络保活参数=(\d*),(\d*),(\d*),(\d*),(\d*)";
                r = new Regex(Regexs);
                // The groups accept digits only. A value such as 1.5 in the middle stops the
                // digits at the dot, the required comma is not found, and the entry fails.
                // Characters after the last group's digits are ignored, so =1,2,3,4,5s still reads
                // 5.
                msMatch = r.Match(tmp);
                if (msMatch.Success)
                {
                    // The five values are stored as digit strings and are not range-checked here.
                    bOP.TxtRelinkTime   = msMatch.Groups[1].Value;
                    bOP.TxtDsctime      = msMatch.Groups[2].Value;
                    bOP.TxtPortTime     = msMatch.Groups[3].Value;
                    bOP.TxtAckTime      = msMatch.Groups[4].Value;
                    bOP.TxtRestTime     = msMatch.Groups[5].Value;
                }
                else
                {
                    res += "\r\n 网络保活参数读取失败";
                }
                //APN参数
                Regexs = @"APN参数=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)";
                // For APN参数=cmnet,,,0 the point is cmnet, account and password are empty, and the
                // mode is 0. The last field must be a single digit.
                r = new Regex(Regexs);
                msMatch = r.Match(tmp);
                if (msMatch.Success)
                {
                    bOP.TxtApnPoint     = msMatch.Groups[1].Value;
                    bOP.TxtApnAccount   = msMatch.Groups[2].Value;
                    bOP.TxtApnPwd       = msMatch.Groups[3].Value;
                    // In .NET, \d also matches non-ASCII decimal digits, which Convert.ToInt32
                    // rejects with a FormatException. Such a digit ends the import in the catch
                    // below.
                    bOP.CboApnEncryptMOde = Convert.ToInt32(msMatch.Groups[4].Value);
                }
                else
                {
                    res += "\r\n APN参数读取失败";
                }
                //短信透传
                Regexs = @"短信透传=([^\r\n]*),(\d)";
                // Only the single digit after the last comma on the line is the mode. For
                // 短信透传=12345,1 the number is 12345 and the mode is 1.
                r = new Regex(Regexs);
                msMatch = r.Match(tmp);
                if (msMatch.Success)
                {
                    // Any commas before the final digit stay in the number text because its group
                    // is greedy.
                    bOP.TxtPhoneNumber      = msMatch.Groups[1].Value;
                    bOP.CboMessageMode      = Convert.ToInt32(msMatch.Groups[2].Value);
                }
                else
                {
                    res += "\r\n 短信透传读取失败";
                }
                //其它参数
                Regexs = @"其它参数=(\d),(\d),(\d),(\d),(\d)";
                // Each field takes exactly one digit, so 其它参数=1,10,0,0,0 fails, because the 0
                // after the 1 is where a comma is required.
                r = new Regex(Regexs);
                msMatch = r.Match(tmp);
                if (msMatch.Success)
                {
                    // The five combo indexes are set together, or none is set if the line does not
                    // match.
                    bOP.CboCacheSaveMode    = Convert.ToInt32(msMatch.Groups[1].Value);
                    bOP.CboChannelProcotol  = Convert.ToInt32(msMatch.Groups[2].Value);
                    bOP.CboATReadyReport    = Convert.ToInt32(msMatch.Groups[3].Value);
                    bOP.CboConnectReport    = Convert.ToInt32(msMatch.Groups[4].Value);
                    bOP.CboRCmdCloudEn      = Convert.ToInt32(msMatch.Groups[5].Value);
                }
                else
                {
                    res += "\r\n 其它参数读取失败";
                }
                //加密证书
                Regexs = @"加密证书=(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)";
                // Each certificate value must fit on one line, because its group stops at CR or
                // LF. A comma inside one of them shifts the split, and the extra text goes to the
                // greedy CA group.
                r = new Regex(Regexs);
                msMatch = r.Match(tmp);
                if (msMatch.Success)
                {
                    // The channel digit is converted first, so an unconvertible digit throws
                    // before any certificate text is assigned.
                    bOP.CboCertificateChannel   = Convert.ToInt32(msMatch.Groups[1].Value);
                    bOP.TxtCaCrt                = msMatch.Groups[2].Value;
                    bOP.TxtClientCrt            = msMatch.Groups[3].Value;
                    bOP.TxtClientKeyCrt         = msMatch.Groups[4].Value;
                    bOP.TxtClientPwd            = msMatch.Groups[5].Value;
                }
                else
                {
                    res += "\r\n 加密证书读取失败";
                }

                /***********************以下为串口参数***********************/
                for (int i = 0; i < cNum; i++)
                {
                    //串口
                    Regexs = @"串口参数=" + (i + 1).ToString() + @",(\d),(\d),(\d),(\d),(\d*),(\d*)";
                    // Port numbers in the file are 1-based: i = 0 looks for 串口参数=1. Because a
                    // comma must follow the number, a line for port 11 does not match port 1.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // Combo values are stored as the digits in the file, not as baud rates or
                        // lengths.
                        cOP[i].CboBaudrate  = Convert.ToInt32(msMatch.Groups[1].Value);
                        cOP[i].CboDataLen   = Convert.ToInt32(msMatch.Groups[2].Value);
                        cOP[i].CboStopBit   = Convert.ToInt32(msMatch.Groups[3].Value);
                        cOP[i].CboParity    = Convert.ToInt32(msMatch.Groups[4].Value);
                        // Packet time and length are kept as digit strings. An empty field gives
                        // an empty string.
                        cOP[i].TxtPacketTime = msMatch.Groups[5].Value;
                        cOP[i].TxtPacketLen = msMatch.Groups[6].Value;
                    }
                    else
                    {
                        res += "\r\n 串口" + (i + 1).ToString() + " 串口参数读取失败";
                    }
                    //设备采集方式
                    Regexs = @"采集设置=" + (i + 1).ToString() + @",(\d)";
                    // A single digit after the port number selects the collection mode.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        cOP[i].CboCollectMode = Convert.ToInt32(msMatch.Groups[1].Value);
                    }
                    else
                    {
                        res += "\r\n 串口" + (i + 1).ToString() + " 采集设置读取失败";
                    }
                    //自定义轮询定时上报
                    Regexs = @"自定义轮询定时上报=" + (i + 1).ToString() + @",(\d*)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)\r\n"
                        + @"(\d),([^\r\n]*),(\d)";
                    // The header and all 20 rows must follow each other with CR LF separators. A
                    // file with bare LF line ends, or one with fewer rows, fails the whole entry
                    // and leaves all 20 rows unchanged. The middle group of each row is greedy, so
                    // the row 1,AA,BB,0 gives the payload AA,BB.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The poll time is the digits right before the header's line break,
                        // possibly empty.
                        cOP[i].TxtPollTime  = msMatch.Groups[1].Value;
                        // Row k uses groups 3k+2, 3k+3 and 3k+4. For example, row 19 uses groups
                        // 59, 60 and 61. Only "1" gives true, and any other digit gives false.
                        cOP[i].en[0]        = ((msMatch.Groups[2].Value == "1") ? true : false);
                        cOP[i].str[0]       = msMatch.Groups[3].Value;
                        cOP[i].crc[0]       = ((msMatch.Groups[4].Value == "1") ? true : false);

                        cOP[i].en[1]        = ((msMatch.Groups[5].Value == "1") ? true : false);
                        cOP[i].str[1]       = msMatch.Groups[6].Value;
                        cOP[i].crc[1]       = ((msMatch.Groups[7].Value == "1") ? true : false);

                        cOP[i].en[2]        = ((msMatch.Groups[8].Value == "1") ? true : false);
                        cOP[i].str[2]       = msMatch.Groups[9].Value;
                        cOP[i].crc[2]       = ((msMatch.Groups[10].Value == "1") ? true : false);

                        cOP[i].en[3]        = ((msMatch.Groups[11].Value == "1") ? true : false);
                        cOP[i].str[3]       = msMatch.Groups[12].Value;
                        cOP[i].crc[3]       = ((msMatch.Groups[13].Value == "1") ? true : false);

                        cOP[i].en[4]        = ((msMatch.Groups[14].Value == "1") ? true : false);
                        cOP[i].str[4]       = msMatch.Groups[15].Value;
                        cOP[i].crc[4]       = ((msMatch.Groups[16].Value == "1") ? true : false);

                        cOP[i].en[5]        = ((msMatch.Groups[17].Value == "1") ? true : false);
                        cOP[i].str[5]       = msMatch.Groups[18].Value;
                        cOP[i].crc[5]       = ((msMatch.Groups[19].Value == "1") ? true : false);

                        cOP[i].en[6]        = ((msMatch.Groups[20].Value == "1") ? true : false);
                        cOP[i].str[6]       = msMatch.Groups[21].Value;
                        cOP[i].crc[6]       = ((msMatch.Groups[22].Value == "1") ? true : false);

                        cOP[i].en[7]        = ((msMatch.Groups[23].Value == "1") ? true : false);
                        cOP[i].str[7]       = msMatch.Groups[24].Value;
                        cOP[i].crc[7]       = ((msMatch.Groups[25].Value == "1") ? true : false);

                        cOP[i].en[8]        = ((msMatch.Groups[26].Value == "1") ? true : false);
                        cOP[i].str[8]       = msMatch.Groups[27].Value;
                        cOP[i].crc[8]       = ((msMatch.Groups[28].Value == "1") ? true : false);

                        cOP[i].en[9]        = ((msMatch.Groups[29].Value == "1") ? true : false);
                        cOP[i].str[9]       = msMatch.Groups[30].Value;
                        cOP[i].crc[9]       = ((msMatch.Groups[31].Value == "1") ? true : false);

                        cOP[i].en[10]       = ((msMatch.Groups[32].Value == "1") ? true : false);
                        cOP[i].str[10]      = msMatch.Groups[33].Value;
                        cOP[i].crc[10]      = ((msMatch.Groups[34].Value == "1") ? true : false);

                        cOP[i].en[11]       = ((msMatch.Groups[35].Value == "1") ? true : false);
                        cOP[i].str[11]      = msMatch.Groups[36].Value;
                        cOP[i].crc[11]      = ((msMatch.Groups[37].Value == "1") ? true : false);

                        cOP[i].en[12]       = ((msMatch.Groups[38].Value == "1") ? true : false);
                        cOP[i].str[12]      = msMatch.Groups[39].Value;
                        cOP[i].crc[12]      = ((msMatch.Groups[40].Value == "1") ? true : false);

                        cOP[i].en[13]       = ((msMatch.Groups[41].Value == "1") ? true : false);
                        cOP[i].str[13]      = msMatch.Groups[42].Value;
                        cOP[i].crc[13]      = ((msMatch.Groups[43].Value == "1") ? true : false);

                        cOP[i].en[14]       = ((msMatch.Groups[44].Value == "1") ? true : false);
                        cOP[i].str[14]      = msMatch.Groups[45].Value;
                        cOP[i].crc[14]      = ((msMatch.Groups[46].Value == "1") ? true : false);

                        cOP[i].en[15]       = ((msMatch.Groups[47].Value == "1") ? true : false);
                        cOP[i].str[15]      = msMatch.Groups[48].Value;
                        cOP[i].crc[15]      = ((msMatch.Groups[49].Value == "1") ? true : false);

                        cOP[i].en[16]       = ((msMatch.Groups[50].Value == "1") ? true : false);
                        cOP[i].str[16]      = msMatch.Groups[51].Value;
                        cOP[i].crc[16]      = ((msMatch.Groups[52].Value == "1") ? true : false);

                        cOP[i].en[17]       = ((msMatch.Groups[53].Value == "1") ? true : false);
                        cOP[i].str[17]      = msMatch.Groups[54].Value;
                        cOP[i].crc[17]      = ((msMatch.Groups[55].Value == "1") ? true : false);

                        cOP[i].en[18]       = ((msMatch.Groups[56].Value == "1") ? true : false);
                        cOP[i].str[18]      = msMatch.Groups[57].Value;
                        cOP[i].crc[18]      = ((msMatch.Groups[58].Value == "1") ? true : false);

                        cOP[i].en[19]       = ((msMatch.Groups[59].Value == "1") ? true : false);
                        cOP[i].str[19]      = msMatch.Groups[60].Value;
                        cOP[i].crc[19]      = ((msMatch.Groups[61].Value == "1") ? true : false);
                    }
                    else
                    {
                        res += "\r\n 串口" + (i + 1).ToString() + " 自定义轮询定时上报读取失败";
                    }
                    //数据点采集json上报
                    Regexs = @"数据点采集JSON上报=" + (i + 1).ToString() + @",(\d),(\d*),(\d*)";
                    // Regex matching is case-sensitive here, so the key must be written JSON in
                    // capitals. The same holds for the MQTT, HTTP, ONENET and WEBSOCKET keys
                    // below.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The packet mode is a single digit. The publish time and ask interval are
                        // digit strings that may be empty.
                        cOP[i].CboJsonPacketMode    = Convert.ToInt32(msMatch.Groups[1].Value);
                        cOP[i].TxtPubTime           = msMatch.Groups[2].Value;
                        cOP[i].TxtAskInterval       = msMatch.Groups[3].Value;
                    }
                    else
                    {
                        res += "\r\n 串口" + (i + 1).ToString() + " 数据点采集JSON上报读取失败";
                    }
                }

                /***********************以下为通道参数***********************/
                for (int i = 0; i < chanNum; i++)
                {
                    //工作模式
                    Regexs = @"工作模式=" + (i + 1).ToString() + @",(\d),(\d),(\d)";
                    // Channel numbers are also 1-based: i = 0 looks for 工作模式=1.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The three single digits are stored as combo indexes in the order mode,
                        // deputy enable, SSL.
                        chnOP[i].CboWorkMode    = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].CboDeputyEn    = Convert.ToInt32(msMatch.Groups[2].Value);
                        chnOP[i].CboSSL         = Convert.ToInt32(msMatch.Groups[3].Value);
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 工作模式读取失败";
                    }
                    //目标服务器
                    Regexs = @"目标服务器=" + (i + 1).ToString() + @",(\d),(\d*)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)";
                    // The port must be followed directly by a line break, and the address is taken
                    // from the next line. Because group 3 is greedy it takes that whole line, dots
                    // included, and the later groups stay empty.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].CboIsUdp   = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].TxtTcpPort = msMatch.Groups[2].Value;
                        // For 目标服务器=1,0,502 followed by an address line, the mode is 0, the port
                        // is 502, and the whole address line is stored here.
                        chnOP[i].TxtTcpIp   = msMatch.Groups[3].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 目标服务器读取失败";
                    }
                    //备用服务器参数
                    Regexs = @"备用服务器参数=" + (i + 1).ToString() + @",(\d),(\d*)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)";
                    // The backup entry has its own key and is looked up independently, so either
                    // one can fail alone.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The group order (mode, number, address) is the same as for 目标服务器
                        // above.
                        chnOP[i].Cbo2IsUdp   = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].Txt2TcpPort = msMatch.Groups[2].Value;
                        chnOP[i].Txt2TcpIp   = msMatch.Groups[3].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 备用服务器参数读取失败";
                    }
                    //Mqtt连接参数
                    Regexs = @"MQTT连接参数=" + (i + 1).ToString() + @",([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)";
                    // The text MQTT连接参数= also occurs inside the key 备用MQTT连接参数=, and the search is
                    // unanchored. Whichever of the two lines comes first in the text is read here.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The address, a number or a host name, is the whole first line. Port,
                        // user name, password and client id follow on the next line.
                        chnOP[i].TxtMqttIp          =  msMatch.Groups[1].Value;
                        // The second line's groups are greedy from the left, so extra commas land
                        // in the port: 1883,u,p,c,x gives port 1883,u, user p, password c and
                        // client x.
                        chnOP[i].TxtMqttPort        = msMatch.Groups[5].Value;
                        chnOP[i].TxtMqttUName       = msMatch.Groups[6].Value;
                        chnOP[i].TxtMqttUPwd        = msMatch.Groups[7].Value;
                        chnOP[i].TxtMqttClient      = msMatch.Groups[8].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " MQTT连接参数读取失败";
                    }
                    //备用MQtt连接参数
                    Regexs = @"备用MQTT连接参数=" + (i + 1).ToString() + @",([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)";
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // Same layout as the main MQTT entry: address from group 1, then port,
                        // user, password and client id from groups 5 to 8.
                        chnOP[i].TxtDeputyMqttIp        = msMatch.Groups[1].Value;
                        chnOP[i].TxtDeputyMqttPort      = msMatch.Groups[5].Value;
                        chnOP[i].TxtDeputyMqttUName     = msMatch.Groups[6].Value;
                        chnOP[i].TxtDeputyMqttUPwd      = msMatch.Groups[7].Value;
                        chnOP[i].TxtDeputyMqttClientId  = msMatch.Groups[8].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 备用MQTT连接参数读取失败";
                    }
                    //云参数
                    Regexs = @"云参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*)";
                    // Greedy split at the last comma: 云参数=1,ab,cd,ef gives id ab,cd and password
                    // ef.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].TxtDtuId   = msMatch.Groups[1].Value;
                        chnOP[i].TxtDtuPwd  = msMatch.Groups[2].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 云参数读取失败";
                    }
                    //http参数
                    Regexs = @"HTTP参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)";
                    // For HTTP参数=1,0,u,1,0,h the method is 0, the URL u, return-head 1, keep-link
                    // 0 and the header h. The header group runs to the end of the line.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The method and the two flags are single digits converted to combo
                        // indexes.
                        chnOP[i].CboIsGet           = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].TxtHttpUrl         = msMatch.Groups[2].Value;
                        chnOP[i].CboIsReturnHead    = Convert.ToInt32(msMatch.Groups[3].Value);
                        chnOP[i].CboIsKeepLink      = Convert.ToInt32(msMatch.Groups[4].Value);
                        chnOP[i].TxtHttpHead        = msMatch.Groups[5].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " HTTP参数读取失败";
                    }
                    //阿里云直连
                    Regexs = @"阿里云直连=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n(\d*)";
                    // Three lines are needed: keys with the mode digit, then the address line,
                    // then the port line. The mode digit must be directly followed by a line
                    // break. A third line that does not start with digits still matches and gives
                    // an empty port.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // The four key fields come from greedy groups, so commas inside them move
                        // text toward the earlier fields.
                        chnOP[i].TxtAlyProductKey   = msMatch.Groups[1].Value;
                        chnOP[i].TxtAlyDeviceSecret = msMatch.Groups[2].Value;
                        chnOP[i].TxtAlyDeviceName   = msMatch.Groups[3].Value;
                        chnOP[i].TxtAlyRegionId     = msMatch.Groups[4].Value;
                        chnOP[i].CboAlyServerMode   = Convert.ToInt32(msMatch.Groups[5].Value);
                        chnOP[i].TxtAlyIp           = msMatch.Groups[6].Value;
                        // Group 6 already takes the whole address line and groups 7 to 9 stay
                        // empty, so the port is group 10.
                        chnOP[i].TxtAlyPort         = msMatch.Groups[10].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 阿里云直连读取失败";
                    }
                    //Onenet直连
                    Regexs = @"ONENET直连=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\.*([^\r\n]*)\r\n(\d*)";
                    // The layout is like 阿里云直连 but with three text fields before the mode digit,
                    // so the port is group 9.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].TxtOneNetUName         = msMatch.Groups[1].Value;
                        chnOP[i].TxtOneNetClientId      = msMatch.Groups[2].Value;
                        chnOP[i].TxtOneNetProductKey    = msMatch.Groups[3].Value;
                        chnOP[i].CboOneNetServerMode    = Convert.ToInt32(msMatch.Groups[4].Value);
                        chnOP[i].TxtOneNetIp            = msMatch.Groups[5].Value;
                        // Group 5 holds the whole address line, and groups 6 to 8 stay empty.
                        chnOP[i].TxtOneNetPort          = msMatch.Groups[9].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " ONENET直连读取失败";
                    }
                    //订阅参数Subs[]
                    Regexs = @"订阅参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)";
                    // Five digit and topic pairs on one line. For 订阅参数=1,1,a,0,b,0,c,0,d,0,e the
                    // flags are 1,0,0,0,0 and the topics a to e, and the last topic runs to the
                    // end of the line.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // Each flag goes to CboSub[k] and the topic after it to TxtSTopic[k], for
                        // k from 0 to 4.
                        chnOP[i].CboSub[0]          = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].TxtSTopic[0]       = msMatch.Groups[2].Value;
                        chnOP[i].CboSub[1]          = Convert.ToInt32(msMatch.Groups[3].Value);
                        chnOP[i].TxtSTopic[1]       = msMatch.Groups[4].Value;
                        chnOP[i].CboSub[2]          = Convert.ToInt32(msMatch.Groups[5].Value);
                        chnOP[i].TxtSTopic[2]       = msMatch.Groups[6].Value;
                        chnOP[i].CboSub[3]          = Convert.ToInt32(msMatch.Groups[7].Value);
                        chnOP[i].TxtSTopic[3]       = msMatch.Groups[8].Value;
                        chnOP[i].CboSub[4]          = Convert.ToInt32(msMatch.Groups[9].Value);
                        chnOP[i].TxtSTopic[4]       = msMatch.Groups[10].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 订阅参数读取失败";
                    }
                    //推送参数Pubs[]
                    Regexs = @"推送参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)";
                    // Four pairs on one line. The first two fill the publish flags and topics 0
                    // and 1, and the last two fill the division flags and strings 0 and 1.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].CboPub[0]              = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].TxtPTopic[0]           = msMatch.Groups[2].Value;
                        chnOP[i].CboPub[1]              = Convert.ToInt32(msMatch.Groups[3].Value);
                        chnOP[i].TxtPTopic[1]           = msMatch.Groups[4].Value;
                        // Groups 5 to 8 belong to the division arrays, not to further topics.
                        chnOP[i].CboPubDivision[0]      = Convert.ToInt32(msMatch.Groups[5].Value);
                        chnOP[i].TxtPubDivisionStr[0]   = msMatch.Groups[6].Value;
                        chnOP[i].CboPubDivision[1]      = Convert.ToInt32(msMatch.Groups[7].Value);
                        chnOP[i].TxtPubDivisionStr[1]   = msMatch.Groups[8].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 推送参数读取失败";
                    }
                    //协议参数MqttP
                    Regexs = @"协议参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d),(\d),(\d)";
                    // The heartbeat text comes first, then three single digits. 协议参数=1,60,1,0,1
                    // gives heartbeat 60, clean session 1, retain 0 and topic filter 1.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].TxtMqttHeart   = msMatch.Groups[1].Value; 
                        chnOP[i].CboCleanssion  = Convert.ToInt32(msMatch.Groups[2].Value);
                        chnOP[i].CboPubRetain   = Convert.ToInt32(msMatch.Groups[3].Value);
                        chnOP[i].CboTopicFilter = Convert.ToInt32(msMatch.Groups[4].Value);
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 协议参数读取失败";
                    }
                    //遗嘱参数
                    Regexs = @"遗嘱参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),(\d),(\d)";
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // Topic and message are greedy text groups, so commas inside them end up
                        // in the topic, and the message is the text before the last two digits.
                        chnOP[i].TxtWillTopic       = msMatch.Groups[1].Value;
                        chnOP[i].TxtWillMessage     = msMatch.Groups[2].Value;
                        chnOP[i].CboWillQos         = Convert.ToInt32(msMatch.Groups[3].Value);
                        chnOP[i].CboWillRetain      = Convert.ToInt32(msMatch.Groups[4].Value);
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 遗嘱参数读取失败";
                    }
                    //注册包
                    Regexs = @"注册包=" + (i + 1).ToString() + @",(\d),(\d),(\d),([^\r\n]*)";
                    // Three single digits, then the registration data, which runs to the end of
                    // the line.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].CboRegistSendMode  = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].CboRegistInfo      = Convert.ToInt32(msMatch.Groups[2].Value);
                        chnOP[i].CboRegistIsHex     = Convert.ToInt32(msMatch.Groups[3].Value);
                        // The data is stored as text whether or not the hex flag is set. Any
                        // spaces were removed from it before matching.
                        chnOP[i].TxtRegistData      = msMatch.Groups[4].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 注册包读取失败";
                    }
                    //心跳包参数
                    Regexs = @"心跳包=" + (i + 1).ToString() + @",([^\r\n]*),(\d),([^\r\n]*)";
                    // The heartbeat data, a single hex-flag digit, then the interval text to the
                    // end of the line. The greedy data group takes any extra commas.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].TxtHeartData       = msMatch.Groups[1].Value;
                        chnOP[i].CboHeartIsHex      = Convert.ToInt32(msMatch.Groups[2].Value);
                        chnOP[i].TxtHeartTime       = msMatch.Groups[3].Value;
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 心跳包读取失败";
                    }
                    //数据转换
                    Regexs = @"数据转换=" + (i + 1).ToString() + @",(\d),(\d)";
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        // Both values are single digits converted to combo indexes.
                        chnOP[i].CboTcpModbus       = Convert.ToInt32(msMatch.Groups[1].Value);
                        chnOP[i].CboServerHex       = Convert.ToInt32(msMatch.Groups[2].Value);
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " 数据转换读取失败";
                    }
                    //web
                    Regexs = @"WEBSOCKET参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d)";
                    // The URL takes everything up to the last comma that is followed by a digit on
                    // this line.
                    r = new Regex(Regexs);
                    msMatch = r.Match(tmp);
                    if (msMatch.Success)
                    {
                        chnOP[i].HTTPURL2       = msMatch.Groups[1].Value;
                        chnOP[i].CboWebFormat   = Convert.ToInt32(msMatch.Groups[2].Value);
                    }
                    else
                    {
                        res += "\r\n 通道" + (i + 1).ToString() + " WEBSOCKET参数读取失败";
                    }
                }
                // The report is built with the word 读取 and shown with 导入 in its place. When every
                // entry matched, it prints an empty string.
                printInfo(res.Replace("读取", "导入"));
                // The channel panel shows only the currently selected channel (pages 1 to 4), so
                // only that one is refreshed. Other imported channels appear when they are selected.
                if (frmIndex >= 1 && frmIndex <= 4) UC894DChannel.RefreshControl(chnOP[frmIndex - 1]);
                // The same applies to the serial-port panel (pages 5 and 6).
                if (frmIndex >= 5 && frmIndex <= 6) UC894DCollect.RefreshControl(cOP[frmIndex - 5]);
                // The basic panel is refreshed last and has no index check because bOP is a single
                // object.
                UC894DBasic.RefreshControl(bOP);
            }
            catch (Exception e)
            {
                // Only the message is printed, not the stack trace, and no partial import is
                // rolled back. Fields assigned before the exception keep their new values.
                printInfo("\r\n ConvertStringToControl" + e.Message.ToString());
            }
            finally
            {
                // The busy flag is also cleared here, so it is false after a parse however the
                // parse ended.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// isThreadAlive acts as a busy flag. A click is ignored while the flag is set, so only one
        /// export thread is started at a time.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // A click while the flag is set is dropped without any message.
            if (isThreadAlive == true)
            {
                return;
            }
            else
            {
                // The flag is set before the thread starts, so a second click in between already
                // sees it set.
                isThreadAlive = true;
                // The worker thread only posts the export to the interface thread, because the
                // save dialog and the panel values have to be used there.
                thdTrigger = new Thread(OutPutParmeterFunction);
                // The thread only posts the export and ends. thdTrigger is overwritten on every
                // accepted click.
                thdTrigger.Start();
            }
        }

        /// <summary>
        /// Called inside the export delegate on the interface thread, and returns the whole
        /// settings text in one string.
        /// </summary>
        private string ConvertControlToString()
        {
            // GetNowParameter runs first with the current page index, before the three objects are
            // read by ToText.
            GetNowParameter(frmIndex);
            // The same three objects that the import fills are turned into text here, which keeps
            // import and export symmetrical.
            return uc894DExport.ToText(bOP, cOP, chnOP, true);
        }

        /// <summary>
        /// Runs on the worker thread started by button3_Click. The file work is done inside the
        /// delegate it posts.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // As with the import, BeginInvoke returns at once. The finally block below clears
                // isThreadAlive before the dialog is shown, and the thread then ends.
                BeginInvoke(new Action(() => {
                    // Errors from the dialog, the file or the text conversion are caught here and
                    // printed with only their message.
                    try
                    {
                    // The 50000-byte array is replaced by the encoded text below, so unlike the
                    // import the export has no size cap.
                    byte[]                  byData          = new byte[50000];
                    string                  path            = "";
                    // No filter or default extension is set, which is why the extension is added
                    // by hand below.
                    System.Windows.Forms.SaveFileDialog savefiledialog = new System.Windows.Forms.SaveFileDialog();
                    // Cancel or close gives the 导出失败 message and writes nothing.
                    if (savefiledialog.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is always appended. A chosen name of "cfg.txt" is therefore saved
                        // as "cfg.txt.txt", and an existing file is overwritten because of
                        // FileMode.Create.
                        path            = savefiledialog.FileName + ".txt";
                        FileStream              fs      = new FileStream(path, FileMode.Create);
                        fs.Seek(0, SeekOrigin.Begin);
                        // Settings are read from the panels' backing objects while on the
                        // interface thread. The text is written in the same ANSI encoding the
                        // import reads.
                        byData          = Encoding.Default.GetBytes(ConvertControlToString());
                        // GetBytes emits no byte-order mark, and the import reads the file without
                        // looking for one.
                        fs.Write(byData, 0, byData.Length);
                        if (fs != null)
                        {
                            // Flush and Close write the data to disk before the success message is
                            // shown.
                            fs.Flush();
                            fs.Close();
                        }
                        // Shown after the file is closed.
                        System.Windows.Forms.MessageBox.Show("导出成功！");
                    }
                    else System.Windows.Forms.MessageBox.Show("导出失败！");
                    }
                    catch (Exception e)
                    {
                        // Only the message is printed, not the stack trace.
                        printInfo("\r\n OutPutParmeterFunction" + e.Message.ToString());
                    }
                }));
            }
            catch (Exception e)
            {
                // Clearing the flag here and again in finally leaves it false on both paths.
                isThreadAlive = false;
                // Only exceptions from BeginInvoke itself reach this handler. Errors while writing
                // the file are caught inside the delegate.
                printInfo("\r\n OutPutParmeterFunction" + e.Message.ToString());
            }
            finally
            {
                // The flag is already false while the save dialog is still open on the interface
                // thread.
                isThreadAlive = false;
            }
        }
#endregion
//------------------------------------------------------------参数导入导出结束------------------------------------------------------
    }
}
