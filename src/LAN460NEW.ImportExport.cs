/*
 * Moves the form's device settings between its controls and a text file of "key=value" sections,
 * some of which span several lines. Export starts at button2_Click, which starts a thread whose
 * only job is to queue work onto the UI thread; there ConvertControlToString fills pFunction from
 * the controls through GetControl and builds the text, which is written with Encoding.Default.
 * Import starts at button1_Click in the same way: the chosen file is decoded with
 * Encoding.Default, and ConvertStringToControl matches each section with its own regular
 * expression into pFunction, then passes pFunction to RefreshControl. RefreshControlFunction
 * copies such a settings object into the controls. Both directions share the isThreadAlive flag
 * and thdTrigger, and closing or disposing the form ends the whole process.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LAN460NEW : NormalFromClass
    {
        /// <summary>
        /// Copies every field of pfclass into its control: integers go to SelectedIndex, strings to
        /// Text and booleans to Checked. It touches controls, so it must run on the UI thread. A
        /// list control rejects an index outside -1 to its item count minus one with
        /// ArgumentOutOfRangeException, which stops the copy partway and leaves the later controls
        /// unchanged.
        /// </summary>
        private void RefreshControlFunction(LAN460NEWClass1 pfclass)
        {
            #region 刷新控件参数
            // Each assignment may raise that control's change event, so handlers see the controls
            // filled in the order written here.
            baudRate.SelectedIndex = pfclass.baudRate;
            dataLen.SelectedIndex = pfclass.dataLen;
            stopBit.SelectedIndex = pfclass.stopBit;
            parity.SelectedIndex = pfclass.parity;
            comboBoxUartPacket.SelectedIndex = pfclass.comboBoxUartPacket;
            WorkMode.SelectedIndex = pfclass.WorkMode;
            ComboBoxDHCP.SelectedIndex = pfclass.ComboBoxDHCP;
            keepServerAlive.SelectedIndex = pfclass.keepServerAlive;
            method.SelectedIndex = pfclass.method;
            linkMode.SelectedIndex = pfclass.linkMode;
            isReturnHead.SelectedIndex = pfclass.isReturnHead;
            regisEn.SelectedIndex = pfclass.regisEn;
            sendMode.SelectedIndex = pfclass.sendMode;
            rDataType.SelectedIndex = pfclass.rDataType;
            heartEn.SelectedIndex = pfclass.heartEn;
            hDataType.SelectedIndex = pfclass.hDataType;
            netState.SelectedIndex = pfclass.netState;
            startState.SelectedIndex = pfclass.startState;
            restartLogState.SelectedIndex = pfclass.restartLogState;
            CboCIPHead.SelectedIndex = pfclass.CboCIPHead;
            tcpModbusEn.SelectedIndex = pfclass.tcpModbusEn;
            pollEn.SelectedIndex = pfclass.pollEn;

            uartPacketTime.Text = pfclass.uartPacketTime;
            lIp.Text = pfclass.lIp;
            gw.Text = pfclass.gw;
            dns.Text = pfclass.dns;
            sub.Text = pfclass.sub;
            mac.Text = pfclass.mac;
            rClientTargetIp.Text = pfclass.rClientTargetIp;
            rClientAnalyseIp.Text = pfclass.rClientAnalyseIp;
            rClientPort.Text = pfclass.rClientPort;
            lClientPort.Text = pfclass.lClientPort;
            macMulCast.Text = pfclass.macMulCast;
            relinkTime.Text = pfclass.relinkTime;
            lServerPort.Text = pfclass.lServerPort;
            rDoubleTargetIP1.Text = pfclass.rDoubleTargetIP1;
            rDoubleAnalyseIp1.Text = pfclass.rDoubleAnalyseIp1;
            rDoublePort1.Text = pfclass.rDoublePort1;
            lDoublePort1.Text = pfclass.lDoublePort1;
            rDoubleTarget2.Text = pfclass.rDoubleTarget2;
            rDoubleAnalyseIp2.Text = pfclass.rDoubleAnalyseIp2;
            rDoublePort2.Text = pfclass.rDoublePort2;
            lDoublePort2.Text = pfclass.lDoublePort2;
            cloudId.Text = pfclass.cloudId;
            cloudPassword.Text = pfclass.cloudPassword;
            lCloudPort.Text = pfclass.lCloudPort;
            rHttpTarget.Text = pfclass.rHttpTarget;
            rHttpTargetAnalyseIp.Text = pfclass.rHttpTargetAnalyseIp;
            rHttpPort.Text = pfclass.rHttpPort;
            lHttpPort.Text = pfclass.lHttpPort;
            rHttpPath.Text = pfclass.rHttpPath;
            httpHead.Text = pfclass.httpHead;
            regisData.Text = pfclass.regisData;
            heartData.Text = pfclass.heartData;
            heartTime.Text = pfclass.heartTime;
            dsctime.Text = pfclass.dsctime;
            acktime.Text = pfclass.acktime;
            porttime.Text = pfclass.porttime;
            resttime.Text = pfclass.resttime;
            version.Text = pfclass.version;
            pollTime.Text = pfclass.pollTime;
            str1.Text = pfclass.str1;
            str2.Text = pfclass.str2;
            str3.Text = pfclass.str3;
            str4.Text = pfclass.str4;
            str5.Text = pfclass.str5;
            str6.Text = pfclass.str6;
            str7.Text = pfclass.str7;
            str8.Text = pfclass.str8;
            str9.Text = pfclass.str9;
            str10.Text = pfclass.str10;

            // Each of the ten poll strings has an enable flag and a CRC flag, set here in pairs.
            str1En.Checked = pfclass.str1En;
            crc1.Checked = pfclass.crc1;
            str2En.Checked = pfclass.str2En;
            crc2.Checked = pfclass.crc2;
            str3En.Checked = pfclass.str3En;
            crc3.Checked = pfclass.crc3;
            str4En.Checked = pfclass.str4En;
            crc4.Checked = pfclass.crc4;
            str5En.Checked = pfclass.str5En;
            crc5.Checked = pfclass.crc5;
            str6En.Checked = pfclass.str6En;
            crc6.Checked = pfclass.crc6;
            str7En.Checked = pfclass.str7En;
            crc7.Checked = pfclass.crc7;
            str8En.Checked = pfclass.str8En;
            crc8.Checked = pfclass.crc8;
            str9En.Checked = pfclass.str9En;
            crc9.Checked = pfclass.crc9;
            str10En.Checked = pfclass.str10En;
            crc10.Checked = pfclass.crc10;

            #endregion
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // While a worker from either button is running, the click is ignored, because
            // isThreadAlive and thdTrigger are shared with button2_Click.
            if (isThreadAlive)
            {
            }
            else
            {
                isThreadAlive = true;
                // The thread only queues the import onto the UI thread, because the dialog and the
                // controls must be used from that thread.
                thdTrigger = new Thread(ImportParmeterHandle);
                thdTrigger.Start();
            }
        }

        private void ImportParmeterHandle()
        {
            try
            {
                // BeginInvoke returns as soon as the delegate is queued. The finally below
                // therefore clears isThreadAlive right away, usually before the dialog has even
                // opened. Exceptions thrown inside the delegate are raised on the UI thread, so
                // the delegate catches them itself.
                this.BeginInvoke(new Action(delegate()
                {
                    try
                    {
                    // The file is read in one call into a fixed 50000-byte buffer, so at most that
                    // many bytes are taken; bytes past the end of a shorter file stay zero and
                    // decode to NUL characters after the text.
                    byte[] bytes = new byte[50000];
                    string file = "";
                    OpenFileDialog openFileDialog = new OpenFileDialog();

                    // Cancelling the dialog shows the failure message and reads nothing.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        file = openFileDialog.FileName;
                        // A file that can't be opened throws here; the catch below prints the
                        // exception and no message box appears.
                        FileStream fileStream = new FileStream(file, FileMode.Open);
                        fileStream.Seek(0, SeekOrigin.Begin);
                        fileStream.Read(bytes, 0, 50000);
                        fileStream.Close();
                        // The keys are only found if the file was written in the same encoding as
                        // Encoding.Default on this machine; export writes with that same encoding.
                        ConvertStringToControl(Encoding.Default.GetString(bytes));
                        // This message appears whenever parsing returns, even if some sections
                        // failed, because ConvertStringToControl catches its own errors and
                        // reports failed sections through printInfo instead.
                        MessageBox.Show("导入成功！");
                    }
                    else
                        MessageBox.Show("导入失败！");
                    }
                    catch (Exception ex)
                    {
                        // Passes the full exception text, stack trace included, to printInfo.
                        printInfo("\r\n" + ex.ToString() + "\r\n");
                    }
                }
                ));
            }
            catch (Exception ex)
            {
                // Reached only if queuing the delegate fails, for example when BeginInvoke is
                // called before the form's window handle exists, which throws
                // InvalidOperationException.
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Parses the import text into pFunction one section at a time, then passes pFunction to
        /// RefreshControl. Regex.Match finds each section anywhere in the text, so sections may
        /// appear in any order and only the first match of each counts. A section that doesn't
        /// match leaves its pFunction fields as they were and adds a line to printsInfo; the
        /// sections that do match are still applied.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                Regex regex;
                Match match;
                // Spaces at the start or end of a line are stripped before matching, which is why
                // no pattern allows spaces there; spaces between other characters, as inside
                // paths, headers, registration data and poll strings, are kept.
                string Str1 = Regex.Replace(Str, @"\S +(?=\S)| ", q => q.Value == " " ? "" : q.Value);
                // Collects one line per failed section; it is printed once at the end.
                string printsInfo = "";

                #region 串口参数

                // Five single-digit indexes, then the packet time. For "串口参数=3,3,0,0,1,20" this
                // gives baudRate 3, dataLen 3, stopBit 0, parity 0, comboBoxUartPacket 1 and
                // uartPacketTime "20".
                regex = new Regex(@"串口参数=(\d),(\d),(\d),(\d),(\d),(\d+)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.baudRate = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.dataLen = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.stopBit = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.parity = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.comboBoxUartPacket = Convert.ToInt32(match.Groups[5].Value);
                    pFunction.uartPacketTime = match.Groups[6].Value;
                }
                else
                {
                    printsInfo += "\r\n 串口参数读取失败";
                }
                #endregion

                #region 工作参数

                // Only the first digit after = is taken, so "12" would set WorkMode to 1.
                regex = new Regex(@"工作参数=(\d)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.WorkMode = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    printsInfo += "\r\n 工作参数读取失败";
                }
                #endregion

                #region 设备本地网络参数 

                regex = new Regex(@"设备本地网络参数=(\d)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(([0-9A-F]{2})((-[0-9A-F]{2}){5}))");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.ComboBoxDHCP = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.lIp = match.Groups[2].Value + "." + match.Groups[3].Value + "." + match.Groups[4].Value + "." + match.Groups[5].Value;
                    pFunction.gw = match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value + "." + match.Groups[9].Value;
                    pFunction.dns = match.Groups[10].Value + "." + match.Groups[11].Value + "." + match.Groups[12].Value + "." + match.Groups[13].Value;
                    pFunction.sub = match.Groups[14].Value + "." + match.Groups[15].Value + "." + match.Groups[16].Value + "." + match.Groups[17].Value;
                    // Group 18 is the whole MAC, such as "00-1A-2B-3C-4D-5E"; groups 19 to 21 are
                    // its pieces and are not read.
                    pFunction.mac = match.Groups[18].Value;
                }
                else
                {
                    printsInfo += "\r\n 设备本地网络参数读取失败";
                }
                #endregion

                #region 客户端参数

                // Group numbering counts the nested MAC groups: 11 is the whole MAC, 12 to 14 are
                // its parts, and relinkTime is group 15. Adding or removing a group before the MAC
                // shifts every number after it. Group 1 takes the whole target line, an IP or a
                // domain name; groups 2 to 4 then match empty.
                regex = new Regex(@"客户端参数=([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*),(([0-9A-F]{2})((-[0-9A-F]{2}){5})),(\d*)");
                // After the target line, the analyse-IP line and then the line with remote port,
                // local port, multicast MAC and relink time must follow in that order. The ports
                // and the relink time are (\d*) and may be empty.
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.rClientTargetIp = match.Groups[1].Value;
                    pFunction.rClientAnalyseIp = match.Groups[5].Value + "." + match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value;
                    pFunction.rClientPort = match.Groups[9].Value;
                    pFunction.lClientPort = match.Groups[10].Value;
                    pFunction.macMulCast = match.Groups[11].Value;
                    pFunction.relinkTime = match.Groups[15].Value;
                }
                else
                {
                    printsInfo += "\r\n 客户端参数读取失败";
                }
                #endregion

                #region 服务器参数

                // The text 服务器参数= also occurs inside 双服务器参数=, and the first match in the text
                // wins. The exported file puts this standalone section first; otherwise a
                // double-server target line starting with a digit and a comma would match here.
                regex = new Regex(@"服务器参数=(\d),(\d*)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.keepServerAlive = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.lServerPort = match.Groups[2].Value;
                }
                else
                {
                    printsInfo += "\r\n 服务器参数读取失败";
                }
                #endregion

                #region 双服务器参数

                // Six lines: two address lines and a "remote,local" port line for server 1, then
                // the same three lines for server 2. Groups 1 to 10 are server 1 and 11 to 20 are
                // server 2. A target line may hold an IP or a domain name: groups 1 and 11 take the
                // whole line, and groups 2 to 4 and 12 to 14 then match empty.
                regex = new Regex(@"双服务器参数=([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*)\r\n([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*)");
                // If any of the six lines is missing, the section fails and all eight
                // double-server fields keep their old values. An empty analyse-IP line is rebuilt
                // as "...".
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.rDoubleTargetIP1 = match.Groups[1].Value;
                    pFunction.rDoubleAnalyseIp1 = match.Groups[5].Value + "." + match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value;
                    pFunction.rDoublePort1 = match.Groups[9].Value;
                    pFunction.lDoublePort1 = match.Groups[10].Value;
                    pFunction.rDoubleTarget2 = match.Groups[11].Value;
                    pFunction.rDoubleAnalyseIp2 = match.Groups[15].Value + "." + match.Groups[16].Value + "." + match.Groups[17].Value + "." + match.Groups[18].Value;
                    pFunction.rDoublePort2 = match.Groups[19].Value;
                    pFunction.lDoublePort2 = match.Groups[20].Value;
                }
                else
                {
                    printsInfo += "\r\n 双服务器参数读取失败";
                }
                #endregion

                #region 云参数

                // Both text groups are greedy, so the id takes everything up to the second-to-last
                // comma on the line: "ab,c,pw,5" gives cloudId "ab,c", cloudPassword "pw" and
                // lCloudPort "5". The port group has nothing after it, so only the leading digits
                // of the last field are kept.
                regex = new Regex(@"云参数=([^\r\n]*),([^\r\n]*),(\d*)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.cloudId = match.Groups[1].Value;
                    pFunction.cloudPassword = match.Groups[2].Value;
                    pFunction.lCloudPort = match.Groups[3].Value;
                }
                else
                {
                    printsInfo += "\r\n 云参数读取失败";
                }
                #endregion

                #region
                // After the two address lines, the third line holds remote port, local port, path,
                // three single-digit options and the header. The header group takes the rest of
                // that line. Group 1 takes the whole target line; groups 2 to 4 then match empty.
                regex = new Regex(@"HTTP参数=([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*),([^\r\n]*),(\d),(\d),(\d),([^\r\n]*)");
                // The path group is greedy and reaches the last ",digit,digit,digit," on its line:
                // "80,8080,/a,b,0,1,0,X:y" gives rHttpPath "/a,b", method 0, linkMode 1,
                // isReturnHead 0 and httpHead "X:y".
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.rHttpTarget = match.Groups[1].Value;
                    pFunction.rHttpTargetAnalyseIp = match.Groups[5].Value + "." + match.Groups[6].Value + "." + match.Groups[7].Value + "." + match.Groups[8].Value;
                    pFunction.rHttpPort = match.Groups[9].Value;
                    pFunction.lHttpPort = match.Groups[10].Value;
                    pFunction.rHttpPath = match.Groups[11].Value;
                    pFunction.method = Convert.ToInt32(match.Groups[12].Value);
                    pFunction.linkMode = Convert.ToInt32(match.Groups[13].Value);
                    pFunction.isReturnHead = Convert.ToInt32(match.Groups[14].Value);
                    pFunction.httpHead = match.Groups[15].Value;
                }
                else
                {
                    printsInfo += "\r\n HTTP参数读取失败";
                }
                #endregion

                #region 注册参数

                // Three single digits come first; the registration data then takes the rest of the
                // line, commas included.
                regex = new Regex(@"注册参数=(\d),(\d),(\d),([^\r\n]*)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.regisEn = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.sendMode = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.rDataType = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.regisData = match.Groups[4].Value;
                }
                else
                {
                    printsInfo += "\r\n 注册参数读取失败";
                }
                #endregion

                #region 心跳参数

                // heartData is greedy and runs to the last comma: "1,0,AB,CD,30" gives heartEn 1,
                // hDataType 0, heartData "AB,CD" and heartTime "30".
                regex = new Regex(@"心跳参数=(\d),(\d),([^\r\n]*),(\d*)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.heartEn = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.hDataType = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.heartData = match.Groups[3].Value;
                    pFunction.heartTime = match.Groups[4].Value;
                }
                else
                {
                    printsInfo += "\r\n 心跳参数读取失败";
                }
                #endregion

                #region 网络保活参数 

                // Four comma-separated digit runs, each of which may be empty, so "网络保活参数=,,,"
                // matches and sets all four times to empty strings.
                regex = new Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.dsctime = match.Groups[1].Value;
                    pFunction.acktime = match.Groups[2].Value;
                    pFunction.porttime = match.Groups[3].Value;
                    pFunction.resttime = match.Groups[4].Value;
                }
                else
                {
                    printsInfo += "\r\n 网络保活参数读取失败";
                }
                #endregion

                #region 其它参数

                // The version is greedy and takes everything before the last four single-digit
                // fields: "V1,2,1,0,1,0" gives version "V1,2", then netState 1, startState 0,
                // restartLogState 1 and CboCIPHead 0.
                regex = new Regex(@"其它参数=([^\r\n]*),(\d),(\d),(\d),(\d)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.version = match.Groups[1].Value;
                    pFunction.netState = Convert.ToInt32(match.Groups[2].Value);
                    pFunction.startState = Convert.ToInt32(match.Groups[3].Value);
                    pFunction.restartLogState = Convert.ToInt32(match.Groups[4].Value);
                    pFunction.CboCIPHead = Convert.ToInt32(match.Groups[5].Value);
                }
                else
                {
                    printsInfo += "\r\n 其它参数读取失败";
                }
                #endregion

                #region 数据转换 
                // Only one digit is read into tcpModbusEn.
                regex = new Regex(@"数据转换=(\d)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.tcpModbusEn = Convert.ToInt32(match.Groups[1].Value);
                }
                else
                {
                    printsInfo += "\r\n 数据转换读取失败";
                }

                #endregion

                #region 自定义轮询参数

                // The first line holds pollEn and pollTime, and exactly ten lines of enable digit,
                // string and CRC digit follow. If any line is missing, the section fails and all
                // 32 poll fields keep their old values. Within a line the string is greedy, so it
                // may contain commas and ends before the last ",digit" of that line.
                regex = new Regex(@"自定义轮询参数=(\d),(\d*)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)");
                match = regex.Match(Str1);
                if (match.Success)
                {
                    pFunction.pollEn = Convert.ToInt32(match.Groups[1].Value);
                    pFunction.pollTime = match.Groups[2].Value;
                    // Only "1" counts as true; "0" or any other digit gives false. Export writes
                    // these flags back as 1 or 0.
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
                {
                    printsInfo += "\r\n 自定义轮询参数读取失败";
                }
                #endregion

                // The collected messages say 读取 and are printed with that word changed to 导入.
                // printInfo is called even when nothing failed, then with an empty string.
                printInfo(printsInfo.Replace("读取", "导入"));
                // pFunction is passed on even if every section failed; in that case it still holds
                // the values it had before the import.
                RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                // Catches errors from the parse and from RefreshControl and prints only the
                // message; fields assigned before the error stay in pFunction.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
            finally
            {
                // This runs on the UI thread after the import itself, so it clears the shared flag
                // once more.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Same guard as button1_Click: the click is ignored while isThreadAlive is set.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
            }
            else
            {
                isThreadAlive = true;
                thdTrigger = new Thread(OutPutParmeterFunction);
                thdTrigger.Start();
            }
        }

        private void OutPutParmeterFunction()
        {
            try
            {
                // Same pattern as the import: the delegate runs later on the UI thread and catches
                // its own errors.
                this.BeginInvoke(new Action(delegate()
                {
                    try
                    {
                    // This buffer is replaced by the encoded text before anything is written, so
                    // its size doesn't limit the export.
                    byte[] bytes = new byte[50000];
                    string file = "";

                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // .txt is always appended to the name the dialog returns.
                        file = saveFileDialog.FileName + ".txt";
                        // FileMode.Create replaces an existing file of that name.
                        FileStream fileStream = new FileStream(file, FileMode.Create);
                        fileStream.Seek(0, SeekOrigin.Begin);
                        // ConvertControlToString reads the controls here, on the UI thread; if it
                        // fails, its returned error text is what gets written.
                        bytes = Encoding.Default.GetBytes(ConvertControlToString());
                        fileStream.Write(bytes, 0, bytes.Length);
                        if (fileStream != null)
                        {
                            fileStream.Flush();
                            fileStream.Close();
                        }
                        // The cancel branch below also shows a message, one that reports failure.
                        MessageBox.Show("导出成功！");
                    }
                    else
                        MessageBox.Show("导出失败！");
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is printed, prefixed with the method name.
                        printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                    }
                }
                ));
            }
            catch (Exception ex)
            {
                // Reached only if BeginInvoke itself throws.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Refreshes pFunction from the controls through GetControl, then writes one section per
        /// key, in the layout the import patterns expect, with \r\n line breaks. Multi-line
        /// sections put each address on its own line and the ports and options on one
        /// comma-separated line.
        /// </summary>
        private string ConvertControlToString()
        {
            // This call is outside the try, so an exception from GetControl goes to the caller's
            // catch instead of becoming error text. The import reads and writes this same
            // pFunction.
            pFunction = GetControl();
            try
            {
                // Text fields are written as they are, so a field that contains \r\n or commas
                // changes what the import patterns capture. Booleans are written as 0 or 1: str1En
                // true, str1 "AB" and crc1 false give the poll line "1,AB,0".
                string ParameterString = "串口参数="
                            + pFunction.baudRate.ToString() + "," + pFunction.dataLen.ToString() + "," + pFunction.stopBit.ToString() + "," + pFunction.parity.ToString() + "," + pFunction.comboBoxUartPacket.ToString() + "," + pFunction.uartPacketTime + "\r\n"
                            + "工作参数=" + pFunction.WorkMode.ToString() + "\r\n"
                            + "设备本地网络参数=" + pFunction.ComboBoxDHCP.ToString() + "\r\n" + pFunction.lIp + "\r\n" + pFunction.gw + "\r\n" + pFunction.dns + "\r\n" + pFunction.sub + "\r\n" + pFunction.mac + "\r\n"
                            + "客户端参数=" + pFunction.rClientTargetIp + "\r\n" + pFunction.rClientAnalyseIp + "\r\n" + pFunction.rClientPort + "," + pFunction.lClientPort + "," + pFunction.macMulCast + "," + pFunction.relinkTime + "\r\n"
                            + "服务器参数=" + pFunction.keepServerAlive.ToString() + "," + pFunction.lServerPort + "\r\n"
                            + "双服务器参数=" + pFunction.rDoubleTargetIP1 + "\r\n" + pFunction.rDoubleAnalyseIp1 + "\r\n" + pFunction.rDoublePort1 + "," + pFunction.lDoublePort1 + "\r\n" + pFunction.rDoubleTarget2 + "\r\n" + pFunction.rDoubleAnalyseIp2 + "\r\n" + pFunction.rDoublePort2 + "," + pFunction.lDoublePort2 + "\r\n"
                            + "云参数=" + pFunction.cloudId + "," + pFunction.cloudPassword + "," + pFunction.lCloudPort + "\r\n"
                            + "HTTP参数=" + pFunction.rHttpTarget + "\r\n" + pFunction.rHttpTargetAnalyseIp + "\r\n" + pFunction.rHttpPort + "," + pFunction.lHttpPort + "," + pFunction.rHttpPath + "," + pFunction.method.ToString() + "," + pFunction.linkMode.ToString() + "," + pFunction.isReturnHead.ToString() + "," + pFunction.httpHead + "\r\n"
                            + "注册参数=" + pFunction.regisEn.ToString() + "," + pFunction.sendMode.ToString() + "," + pFunction.rDataType.ToString() + "," + pFunction.regisData + "\r\n"
                            + "心跳参数=" + pFunction.heartEn.ToString() + "," + pFunction.hDataType.ToString() + "," + pFunction.heartData + "," + pFunction.heartTime + "\r\n"
                            + "网络保活参数=" + pFunction.dsctime + "," + pFunction.acktime + "," + pFunction.porttime + "," + pFunction.resttime + "\r\n"
                            + "其它参数=" + pFunction.version + "," + pFunction.netState.ToString() + "," + pFunction.startState.ToString() + "," + pFunction.restartLogState.ToString() + "," + pFunction.CboCIPHead.ToString() + "\r\n"
                            + "数据转换=" + pFunction.tcpModbusEn.ToString() + "\r\n"
                            + "自定义轮询参数=" + pFunction.pollEn.ToString() + "," + pFunction.pollTime + "\r\n" + Convert.ToInt32(pFunction.str1En).ToString() + "," + pFunction.str1 + "," + Convert.ToInt32(pFunction.crc1).ToString() + "\r\n" + Convert.ToInt32(pFunction.str2En).ToString() + "," + pFunction.str2 + "," + Convert.ToInt32(pFunction.crc2).ToString() + "\r\n" + Convert.ToInt32(pFunction.str3En).ToString() + "," + pFunction.str3 + "," + Convert.ToInt32(pFunction.crc3).ToString() + "\r\n" + Convert.ToInt32(pFunction.str4En).ToString() + "," + pFunction.str4 + "," + Convert.ToInt32(pFunction.crc4).ToString() + "\r\n" + Convert.ToInt32(pFunction.str5En).ToString() + "," + pFunction.str5 + "," + Convert.ToInt32(pFunction.crc5).ToString() + "\r\n" + Convert.ToInt32(pFunction.str6En).ToString() + "," + pFunction.str6 + "," + Convert.ToInt32(pFunction.crc6).ToString() + "\r\n" + Convert.ToInt32(pFunction.str7En).ToString() + "," + pFunction.str7 + "," + Convert.ToInt32(pFunction.crc7).ToString() + "\r\n" + Convert.ToInt32(pFunction.str8En).ToString() + "," + pFunction.str8 + "," + Convert.ToInt32(pFunction.crc8).ToString() + "\r\n" + Convert.ToInt32(pFunction.str9En).ToString() + "," + pFunction.str9 + "," + Convert.ToInt32(pFunction.crc9).ToString() + "\r\n" + Convert.ToInt32(pFunction.str10En).ToString() + "," + pFunction.str10 + "," + Convert.ToInt32(pFunction.crc10).ToString() + "\r\n";
                return ParameterString;
            }
            catch (Exception ex)
            {
                // On failure the error text is returned in place of the settings, and the export
                // writes that text to the file.
                return "OUTPUT ERROR " + ex.Message.ToString();
            }
            finally
            {
                // Clears the shared flag on every return from this method.
                isThreadAlive = false;
            }
        }
        private void LAN460NEW_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole process with exit code 0 as soon as the form has closed, which also
            // stops any threads still running.
            Environment.Exit(0);
        }
        /// <summary>
        /// Frees the designer components, then ends the process; this happens on every Dispose
        /// call, whatever the disposing argument is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Environment.Exit(0);
        }
    }
}
