/*
 * Saves the device settings held in pFunction to a text file and parses such text back into
 * pFunction, one "key=values" section per parameter group, with fields split by commas and lines
 * ending in \r\n. Export starts in button2_Click, which runs OutPutParmeterFunction on a worker
 * thread. That thread posts a save dialog to the UI thread, where ConvertControlToString reloads
 * pFunction through GetControl and builds the text. Import goes through ConvertStringToControl,
 * which matches each section with its own regex, records the sections that fail, prints them and
 * passes pFunction to RefreshControl. isThreadAlive gates new export threads and is cleared in the
 * finally blocks of the parsing, posting and text-building methods; closing or disposing the form
 * ends the process.
 */
using System;
using System.Data;
using System.Net.Security;
using System.Runtime.Remoting.Channels;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using TALVEBEX._751;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Configuration;//还要添加引用 using System.Configuration;


namespace TALVEBEX
{
    public partial class LAN751 : NormalFromClass
    {

        /// <summary>
        /// Runs one regex per section over the whole text, so a missing or malformed section leaves
        /// only its own pFunction fields unchanged and adds one line to notification, while a
        /// matching section overwrites all of its fields.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                // regex and pData are reused for every section, and each Match scans the stripped
                // text from its start, so sections may appear in any order. A space between a key
                // and '=', or next to a comma, sits between two non-space characters and survives
                // stripping, so that section then fails to match.
                Regex regex;
                Match pData;
                // Spaces at the start or end of a line are stripped before matching, so no pattern
                // below allows spaces there; spaces between other characters, as inside a saved
                // topic, password or polling string, are kept.
                string temp = Regex.Replace(Str, @"\S +(?=\S)| ", q => q.Value == " " ? "" : q.Value);
                string notification = "";
                // The first five fields are one digit each, so each must be 0–9 for the section to
                // match; e.g. 串口1参数=3,3,0,0,1,50 gives baudRate 3, dataLen 3, stopBit 0, parity 0,
                // comboBoxUartPacket 1 and uartPacketTime "50". Sections 2 and 3 below have the
                // same shape. Multi-line sections need \r\n breaks, so text with bare \n line
                // endings still imports single-line sections like this one but not the multi-line
                // ones.
                regex = new Regex(@"串口1参数=(\d),(\d),(\d),(\d),(\d),(\d+)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.baudRate = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.dataLen = Convert.ToInt32(pData.Groups[2].Value);
                    pFunction.stopBit = Convert.ToInt32(pData.Groups[3].Value);
                    pFunction.parity = Convert.ToInt32(pData.Groups[4].Value);
                    pFunction.comboBoxUartPacket = Convert.ToInt32(pData.Groups[5].Value);
                    pFunction.uartPacketTime = pData.Groups[6].Value;
                    
                }
                else
                {
                    notification += "\r\n 串口1参数读取失败";
                }

                regex = new Regex(@"串口2参数=(\d),(\d),(\d),(\d),(\d),(\d+)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.baudRate2 = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.dataLen2 = Convert.ToInt32(pData.Groups[2].Value);
                    pFunction.stopBit2 = Convert.ToInt32(pData.Groups[3].Value);
                    pFunction.parity2 = Convert.ToInt32(pData.Groups[4].Value);
                    pFunction.comboBoxUartPacket2 = Convert.ToInt32(pData.Groups[5].Value);
                    pFunction.uartPacketTime2 = pData.Groups[6].Value;

                }
                else
                {
                    notification += "\r\n 串口2参数读取失败";
                }

                regex = new Regex(@"串口3参数=(\d),(\d),(\d),(\d),(\d),(\d+)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.baudRate3 = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.dataLen3 = Convert.ToInt32(pData.Groups[2].Value);
                    pFunction.stopBit3 = Convert.ToInt32(pData.Groups[3].Value);
                    pFunction.parity3 = Convert.ToInt32(pData.Groups[4].Value);
                    pFunction.comboBoxUartPacket3 = Convert.ToInt32(pData.Groups[5].Value);
                    pFunction.uartPacketTime3 = pData.Groups[6].Value;
                }
                else
                {
                    notification += "\r\n 串口3参数读取失败";
                }

                //工作参数
                regex = new Regex(@"工作参数=(\d),(\d)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.WorkMode = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.PinReuse = Convert.ToInt32(pData.Groups[2].Value);
                    
                }
                else
                {
                    notification += "\r\n 工作参数读取失败";
                }

                //本地网络
                regex = new Regex(@"设备本地网络参数=(\d)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(([0-9A-F]{2})((-[0-9A-F]{2}){5}))");
                // Six lines are expected: the DHCP digit, four dotted lines read as lIp, gw, dns
                // and sub, then a MAC of uppercase hex pairs joined by hyphens; lowercase hex or
                // colons make the whole section fail. Group 18 is the whole MAC; groups 19–21 are
                // its inner parts and are not read.
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.ComboBoxDHCP = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.lIp = pData.Groups[2].Value + "." + pData.Groups[3].Value + "." + pData.Groups[4].Value + "." + pData.Groups[5].Value;
                    pFunction.gw = pData.Groups[6].Value + "." + pData.Groups[7].Value + "." + pData.Groups[8].Value + "." + pData.Groups[9].Value;
                    pFunction.dns = pData.Groups[10].Value + "." + pData.Groups[11].Value + "." + pData.Groups[12].Value + "." + pData.Groups[13].Value;
                    pFunction.sub = pData.Groups[14].Value + "." + pData.Groups[15].Value + "." + pData.Groups[16].Value + "." + pData.Groups[17].Value;
                    pFunction.mac = pData.Groups[18].Value;
                }
                else
                {
                    notification += "\r\n 设备本地网络参数读取失败";
                }

                // A target line is taken whole, an IP or a domain name, by its first group; the
                // three groups after it then match empty. The same holds below.
                regex = new Regex(@"客户端参数=([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*),(([0-9A-F]{2})((-[0-9A-F]{2}){5}))");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    // The third line of this section must end in a MAC of the same uppercase,
                    // hyphen-joined form, which is read into macMulCast.
                    pFunction.rClientTargetIp = pData.Groups[1].Value;
                    pFunction.rClientAnalyseIp = pData.Groups[5].Value + "." + pData.Groups[6].Value + "." + pData.Groups[7].Value + "." + pData.Groups[8].Value;
                    pFunction.rClientPort = pData.Groups[9].Value;
                    pFunction.lClientPort = pData.Groups[10].Value;
                    pFunction.macMulCast = pData.Groups[11].Value;
                }
                else
                {
                    notification += "\r\n 客户端参数读取失败";
                }

                // Match returns the leftmost hit, and this key also occurs inside 双服务器参数=. The
                // exported text puts this line first, so its match is found before the
                // double-server one.
                regex = new Regex(@"服务器参数=(\d),(\d*)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.keepServerAlive = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.lServerPort = pData.Groups[2].Value;
                }
                else
                {
                    notification += "\r\n 服务器参数读取失败";
                }

                // Same layout as the client section, twice over: target line, resolved address
                // line, then "remote,local" ports, for the first and then the second server.
                regex = new Regex(@"双服务器参数=([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*)\r\n([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d*)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    // Groups 1–10 fill the first server and 11–20 the second; only groups 5–8 and
                    // 15–18 are split into address digits.
                    pFunction.rDoubleTargetIP1 = pData.Groups[1].Value;
                    pFunction.rDoubleAnalyseIp1 = pData.Groups[5].Value + "." + pData.Groups[6].Value + "." + pData.Groups[7].Value + "." + pData.Groups[8].Value;
                    pFunction.rDoublePort1 = pData.Groups[9].Value;
                    pFunction.lDoublePort1 = pData.Groups[10].Value;
                    pFunction.rDoubleTarget2 = pData.Groups[11].Value;
                    pFunction.rDoubleAnalyseIp2 = pData.Groups[15].Value + "." + pData.Groups[16].Value + "." + pData.Groups[17].Value + "." + pData.Groups[18].Value;
                    pFunction.rDoublePort2 = pData.Groups[19].Value;
                    pFunction.lDoublePort2 = pData.Groups[20].Value;
                }
                else
                {
                    notification += "\r\n 双服务器参数读取失败";
                }

                //云参数
                regex = new Regex(@"云参数=([^\r\n]*),([^\r\n]*),(\d*)");
                // Backtracking puts the split at the last two commas of the line: myid,pass,1234
                // gives cloudId "myid", cloudPassword "pass" and lCloudPort "1234", while
                // a,b,pass,1234 gives cloudId "a,b". The port may be empty.
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.cloudId = pData.Groups[1].Value;
                    pFunction.cloudPassword = pData.Groups[2].Value;
                    pFunction.lCloudPort = pData.Groups[3].Value;
                }
                else
                {
                    notification += "\r\n 云参数读取失败";
                }

                // Five lines: local and remote port, the target line taken whole, the resolved
                // address in four digit groups, then user, password, client id and topic split at
                // the last three commas of that line, and last the publish topic, two single-digit
                // flags and a digit run read into Mqttheart.
                regex = new Regex(@"MQTT参数=(\d*),(\d*)\r\n([^\r\n]*)\.*([^\r\n.]*)\.*([^\r\n.]*)\.*([^\r\n]*)\r\n(\d*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*)\r\n([^\r\n]*),(\d),(\d),(\d*)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.MqttLocalPort = pData.Groups[1].Value;
                    pFunction.MqttPort = pData.Groups[2].Value;
                    pFunction.MqttIP = pData.Groups[3].Value;
                    pFunction.AnalyseIp = pData.Groups[7].Value + "." + pData.Groups[8].Value + "." + pData.Groups[9].Value + "." + pData.Groups[10].Value;
                    pFunction.mqttuserid = pData.Groups[11].Value;
                    pFunction.mqttpassword = pData.Groups[12].Value;
                    pFunction.ClientID1 = pData.Groups[13].Value;
                    pFunction.Subtxt1 = pData.Groups[14].Value;
                    pFunction.pubtxt1 = pData.Groups[15].Value;
                    // Both flags are one digit each, so only values 0–9 round-trip through this
                    // section.
                    pFunction.cleardialog1 = Convert.ToInt32(pData.Groups[16].Value);
                    pFunction.Keepdialog1 = Convert.ToInt32(pData.Groups[17].Value);
                    pFunction.Mqttheart = pData.Groups[18].Value;
                }
                else
                {
                    notification += "\r\n MQTT参数读取失败";
                }

                //注册心跳参数
                regex = new Regex(@"注册参数=(\d),(\d),(\d),([^\r\n]*),(\d)");
                // regisData is everything between the third comma and the last comma followed by
                // one digit: 1,0,1,AA,BB,2 gives regisData "AA,BB" and regisLocation 2.
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.regisEn = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.sendMode = Convert.ToInt32(pData.Groups[2].Value);
                    pFunction.rDataType = Convert.ToInt32(pData.Groups[3].Value);
                    pFunction.regisData = pData.Groups[4].Value;
                    pFunction.regisLocation = Convert.ToInt32(pData.Groups[5].Value);
                }
                else
                {
                    notification += "\r\n 注册参数读取失败";
                }

                // heartData runs up to the last comma on the line and heartTime is the digits
                // after it, possibly none: 1,0,ping,30 gives "ping" and "30".
                regex = new Regex(@"心跳参数=(\d),(\d),([^\r\n]*),(\d*)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.heartEn = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.hDataType = Convert.ToInt32(pData.Groups[2].Value);
                    pFunction.heartData = pData.Groups[3].Value;
                    pFunction.heartTime = pData.Groups[4].Value;
                }
                else
                {
                    notification += "\r\n 心跳参数读取失败";
                }

                // Every field may be empty, so ",,,," matches with five empty strings; the values
                // are kept as strings, not converted.
                regex = new Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*),(\d*)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.dsctime = pData.Groups[1].Value;
                    pFunction.acktime = pData.Groups[2].Value;
                    pFunction.porttime = pData.Groups[3].Value;
                    pFunction.resttime = pData.Groups[4].Value;
                    pFunction.relinkTime = pData.Groups[5].Value;
                }
                else
                {
                    notification += "\r\n 网络保活参数读取失败";
                }

                // version takes all text before the last four comma-separated single digits, so a
                // version containing commas still reads whole.
                regex = new Regex(@"其它参数=([^\r\n]*),(\d),(\d),(\d),(\d)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.version = pData.Groups[1].Value;
                    pFunction.netState = Convert.ToInt32(pData.Groups[2].Value);
                    pFunction.startState = Convert.ToInt32(pData.Groups[3].Value);
                    pFunction.restartLogState = Convert.ToInt32(pData.Groups[4].Value);
                    pFunction.CboCIPHead = Convert.ToInt32(pData.Groups[5].Value);
                }
                else
                {
                    notification += "\r\n 其它参数读取失败";
                }

                regex = new Regex(@"数据转换=(\d)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.tcpModbusEn = Convert.ToInt32(pData.Groups[1].Value);
                }
                else
                {
                    notification += "\r\n 数据转换读取失败";
                }

                // pollEn is one digit and pollTime a digit run, then exactly ten lines of
                // enable,string,crc follow; if any of the ten is missing or malformed, none of the
                // polling fields change.
                regex = new Regex(@"自定义轮询参数=(\d),(\d*)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)\r\n(\d),([^\r\n]*),(\d)");
                pData = regex.Match(temp);
                if (pData.Success)
                {
                    pFunction.pollEn = Convert.ToInt32(pData.Groups[1].Value);
                    pFunction.pollTime = pData.Groups[2].Value;

                    // The nth of the ten lines fills groups 3n (enable), 3n+1 (string) and 3n+2
                    // (crc); e.g. the tenth uses groups 30–32. A flag is true only for the text
                    // "1", so "0" or "2" both give false.
                    pFunction.str1En = (pData.Groups[3].Value == "1") ? true : false;
                    pFunction.str1 = pData.Groups[4].Value;
                    pFunction.crc1 = (pData.Groups[5].Value == "1") ? true : false;

                    pFunction.str2En = (pData.Groups[6].Value == "1") ? true : false;
                    pFunction.str2 = pData.Groups[7].Value;
                    pFunction.crc2 = (pData.Groups[8].Value == "1") ? true : false;

                    pFunction.str3En = (pData.Groups[9].Value == "1") ? true : false;
                    pFunction.str3 = pData.Groups[10].Value;
                    pFunction.crc3 = (pData.Groups[11].Value == "1") ? true : false;

                    pFunction.str4En = (pData.Groups[12].Value == "1") ? true : false;
                    pFunction.str4 = pData.Groups[13].Value;
                    pFunction.crc4 = (pData.Groups[14].Value == "1") ? true : false;

                    pFunction.str5En = (pData.Groups[15].Value == "1") ? true : false;
                    pFunction.str5 = pData.Groups[16].Value;
                    pFunction.crc5 = (pData.Groups[17].Value == "1") ? true : false;

                    pFunction.str6En = (pData.Groups[18].Value == "1") ? true : false;
                    pFunction.str6 = pData.Groups[19].Value;
                    pFunction.crc6 = (pData.Groups[20].Value == "1") ? true : false;

                    pFunction.str7En = (pData.Groups[21].Value == "1") ? true : false;
                    pFunction.str7 = pData.Groups[22].Value;
                    pFunction.crc7 = (pData.Groups[23].Value == "1") ? true : false;

                    pFunction.str8En = (pData.Groups[24].Value == "1") ? true : false;
                    pFunction.str8 = pData.Groups[25].Value;
                    pFunction.crc8 = (pData.Groups[26].Value == "1") ? true : false;

                    pFunction.str9En = (pData.Groups[27].Value == "1") ? true : false;
                    pFunction.str9 = pData.Groups[28].Value;
                    pFunction.crc9 = (pData.Groups[29].Value == "1") ? true : false;

                    pFunction.str10En = (pData.Groups[30].Value == "1") ? true : false;
                    pFunction.str10 = pData.Groups[31].Value;
                    pFunction.crc10 = (pData.Groups[32].Value == "1") ? true : false;
                }
                else
                {
                    notification += "\r\n 自定义轮询参数读取失败";
                }

                // Each failure line has 读取 swapped for 导入 before printing; when every section
                // matched, notification is still empty and an empty string is printed.
                printInfo(notification.Replace("读取", "导入"));

                // Reached only when no exception was thrown, and it gets the pFunction that now
                // holds every section that matched.
                RefreshControl(pFunction);

         
               
             
            }
            catch (Exception ex)
            {
                // An exception stops the remaining sections: fields already set stay in pFunction,
                // the failure summary is not printed and RefreshControl is not called.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString() );
            }
            finally
            {
                // Runs on success and on error, clearing the flag that button2_Click checks before
                // starting a thread.
                isThreadAlive = false;
            }


        }

        /// <summary>
        /// A click while isThreadAlive is set does nothing. The flag is raised before Start, so a
        /// second click that arrives before the thread runs is ignored too.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
	    if(isThreadAlive)
		{
		    
		}
		else
		{//开启线程
		    isThreadAlive = true;
		    thdTrigger = new Thread(OutPutParmeterFunction);
		    thdTrigger.Start();
		}
        }

        /// <summary>
        /// Its only work is posting the export to the UI thread, so its own catch sees only errors
        /// raised while posting.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                
                 // The dialog and the file write must run on the UI thread, so the worker only
                 // posts this work and returns at once. Its finally block clears isThreadAlive
                 // before the dialog is even shown. Errors thrown inside the posted action are
                 // caught by its own try block.
                 this.BeginInvoke(new Action(()=>
                 {
                    try
                    {
                    // The 50000-byte array is replaced by the encoded text before use, so the
                    // number of bytes written is that text's length.
                    Byte[] PassWord = new Byte[50000];
                    string TempPassWord = "";
                    SaveFileDialog dlg = new SaveFileDialog();
                    // Cancelling the dialog writes no file and shows the second message box.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is added to whatever name the dialog returns, so a chosen name
                        // cfg is written as cfg.txt and cfg.txt as cfg.txt.txt.
                        TempPassWord = dlg.FileName + ".txt";
                        // FileMode.Create makes a new file or truncates an existing one, so
                        // earlier content at that path is replaced.
                        FileStream fs = new FileStream(TempPassWord, FileMode.Create);
                        fs.Seek(0, SeekOrigin.Begin);

                        // Encoding.Default is the system ANSI code page on .NET Framework, so the
                        // Chinese keys are stored in that code page. This call also reloads
                        // pFunction from the controls, and if it fails, its "OUTPUT ERROR" text is
                        // what gets written.
                        PassWord = System.Text.Encoding.Default.GetBytes(ConvertControlToString() );

                       

                        fs.Write(PassWord, 0, PassWord.Length);

                        if (fs != null)
                        {
                            fs.Flush();
                            fs.Close();
                        }

                        MessageBox.Show("导出成功！");

                    }
                    else
                        MessageBox.Show("导出失败！");
                    }
                    catch (Exception ex)
                    {
                        printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                    }
                 }));
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString() );

            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Builds the text that ConvertStringToControl parses, section by section and in the same
        /// field order as the importer's regex groups, with every line ending in \r\n. It first
        /// replaces the shared pFunction with GetControl's result, so pFunction matches the
        /// controls afterwards.
        /// </summary>
        private string ConvertControlToString()
        {
            this.pFunction = GetControl();

            try
            {
                // Integers are written in decimal; for import to read them back, each of the first
                // five values of every serial section must be a single digit.
                string convertString = "串口1参数=" + pFunction.baudRate.ToString() + "," + pFunction.dataLen.ToString() + "," + pFunction.stopBit.ToString() + "," + pFunction.parity.ToString() + "," + pFunction.comboBoxUartPacket.ToString() + "," + pFunction.uartPacketTime + "\r\n";
                convertString += "串口2参数=" + pFunction.baudRate2.ToString() + "," + pFunction.dataLen2.ToString() + "," + pFunction.stopBit2.ToString() + "," + pFunction.parity2.ToString() + "," + pFunction.comboBoxUartPacket2.ToString() + "," + pFunction.uartPacketTime2 + "\r\n";
                convertString += "串口3参数=" + pFunction.baudRate3.ToString() + "," + pFunction.dataLen3.ToString() + "," + pFunction.stopBit3.ToString() + "," + pFunction.parity3.ToString() + "," + pFunction.comboBoxUartPacket3.ToString() + "," + pFunction.uartPacketTime3 + "\r\n";
                convertString += "工作参数=" + pFunction.WorkMode.ToString() + "," + pFunction.PinReuse.ToString() + "\r\n";


                // Six lines: DHCP digit, then lIp, gw, dns, sub and mac, in the order the
                // importer's groups 2–18 expect.
                convertString += "设备本地网络参数=" + pFunction.ComboBoxDHCP.ToString() + "\r\n"
                                            + pFunction.lIp + "\r\n"
                                            + pFunction.gw + "\r\n"
                                            + pFunction.dns + "\r\n"
                                            + pFunction.sub + "\r\n"
                                            + pFunction.mac + "\r\n";


                // The target is written as one line, which the importer keeps whole, so a domain
                // name survives the round trip; the resolved line must be dotted digits.
                convertString += "客户端参数=" + pFunction.rClientTargetIp + "\r\n"
                                            + pFunction.rClientAnalyseIp + "\r\n"
                                            + pFunction.rClientPort + "," + pFunction.lClientPort + "," + pFunction.macMulCast + "\r\n";



                convertString += "服务器参数=" + pFunction.keepServerAlive.ToString() + "," + pFunction.lServerPort + "\r\n";

                convertString += "双服务器参数=" + pFunction.rDoubleTargetIP1 + "\r\n"
                                            + pFunction.rDoubleAnalyseIp1 + "\r\n"
                                            + pFunction.rDoublePort1 + "," + pFunction.lDoublePort1 + "\r\n"
                                            + pFunction.rDoubleTarget2 + "\r\n"
                                            + pFunction.rDoubleAnalyseIp2 + "\r\n"
                                            + pFunction.rDoublePort2 + "," + pFunction.lDoublePort2 + "\r\n";

                convertString += "云参数=" + pFunction.cloudId + "," + pFunction.cloudPassword + "," + pFunction.lCloudPort + "\r\n";

                // On import, the four values on the third line are split at that line's last three
                // commas, so a comma inside the password, client id or topic moves the split.
                convertString += "MQTT参数=" + pFunction.MqttLocalPort + "," + pFunction.MqttPort + "\r\n" + pFunction.MqttIP + "\r\n" + pFunction.AnalyseIp + "\r\n"
                                            + pFunction.mqttuserid + "," + pFunction.mqttpassword + "," + pFunction.ClientID1 + "," + pFunction.Subtxt1 + "\r\n"
                                            + pFunction.pubtxt1 + "," + pFunction.cleardialog1.ToString() + "," + pFunction.Keepdialog1.ToString() + "," + pFunction.Mqttheart + "\r\n";




                convertString += "注册参数=" + pFunction.regisEn.ToString() + "," + pFunction.sendMode.ToString() + "," + pFunction.rDataType.ToString() + "," + pFunction.regisData + "," + pFunction.regisLocation.ToString() + "\r\n";
                convertString += "心跳参数=" + pFunction.heartEn.ToString() + "," + pFunction.hDataType.ToString() + "," + pFunction.heartData + "," + pFunction.heartTime + "\r\n";
                convertString += "网络保活参数=" + pFunction.dsctime + "," + pFunction.acktime + "," + pFunction.porttime + "," + pFunction.resttime + "," + pFunction.relinkTime + "\r\n";
                convertString += "其它参数=" + pFunction.version + "," + pFunction.netState.ToString() + "," + pFunction.startState.ToString() + "," + pFunction.restartLogState.ToString() + "," + pFunction.CboCIPHead.ToString() + "\r\n";
                convertString += "数据转换=" + pFunction.tcpModbusEn.ToString() + "\r\n";


                // Each boolean is written as 1 or 0 through Convert.ToInt32, and the importer
                // reads only "1" as true, so the flags round-trip.
                convertString += "自定义轮询参数=" + pFunction.pollEn.ToString() + "," + pFunction.pollTime + "\r\n"
                                             + Convert.ToInt32(pFunction.str1En).ToString() + "," + pFunction.str1 + "," + Convert.ToInt32(pFunction.crc1).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str2En).ToString() + "," + pFunction.str2 + "," + Convert.ToInt32(pFunction.crc2).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str3En).ToString() + "," + pFunction.str3 + "," + Convert.ToInt32(pFunction.crc3).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str4En).ToString() + "," + pFunction.str4 + "," + Convert.ToInt32(pFunction.crc4).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str5En).ToString() + "," + pFunction.str5 + "," + Convert.ToInt32(pFunction.crc5).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str6En).ToString() + "," + pFunction.str6 + "," + Convert.ToInt32(pFunction.crc6).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str7En).ToString() + "," + pFunction.str7 + "," + Convert.ToInt32(pFunction.crc7).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str8En).ToString() + "," + pFunction.str8 + "," + Convert.ToInt32(pFunction.crc8).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str9En).ToString() + "," + pFunction.str9 + "," + Convert.ToInt32(pFunction.crc9).ToString() + "\r\n"
                                             + Convert.ToInt32(pFunction.str10En).ToString() + "," + pFunction.str10 + "," + Convert.ToInt32(pFunction.crc10).ToString() + "\r\n";


                return convertString;

              
            }
            catch (Exception ex)
            {
                // The error text is returned in place of the settings, and OutPutParmeterFunction
                // writes it to the file unchanged.
                return "OUTPUT ERROR " + ex.Message.ToString();
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Ends the process with exit code 0, which also stops any worker thread still running.
        /// </summary>
        private void LAN751_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Releases the components container and the base form, then ends the process with code 0,
        /// so disposing this form on any path terminates the application.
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
