/*
 * Reads and writes a device's settings over an open serial port using AT commands, and mirrors
 * them in the form's controls. Save_Config_Click starts a background thread on StartSetParam,
 * which gets into command mode if needed, sets the UART and selected-tab parameters, then sends
 * AT&W. startGetParam asks several queries, then sends AT+DTUALL? and parses that single reply
 * with regular expressions, through helpers that fill controls for channels 1 to 4. Shared state
 * links them: isThreadAlive blocks overlapping runs, strError collects error text, and strComRecv
 * holds the latest reply. AT+DTUALL? must be sent after AskGPSData, which overwrites strComRecv
 * with its own reply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {

        #region 第三部分的第一个功能main函数，用来设置参数
        /// <summary>
        /// Click handler for saving. It does no serial work itself; it checks the guards, then
        /// hands the whole exchange to a new thread running StartSetParam.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // A second click while a run is in progress is ignored without any message. The
                // flag is cleared only at the end of StartSetParam's finally block.
                if (isThreadAlive) return;
                // Without an open port there is nothing to talk to, so the run stops here before
                // the flag is set and before the button is disabled.
                if (!comport_opend) { Printf("未打开串口\r\n"); return; }

                // The flag is set before the thread starts, so a quick second click cannot slip in
                // before the new thread gets going.
                isThreadAlive = true;
                // ChooseProduct stays disabled while the thread works. Both finally blocks in this
                // file enable it again.
                BlockingLoadButtonEnabled(ChooseProduct, false);
                // The thread runs StartSetParam, so the UI thread stays free during the serial
                // waits, which can take several seconds.
                threadSetParam = new Thread(StartSetParam);
                threadSetParam.Start();
            }
            catch (Exception ex) { Printf("\r\n" + ex.ToString() + "\r\n"); }
        }

        /// <summary>
        /// function 设置参数
        /// </summary>
        private void StartSetParam()
        {
            // Errors are not thrown upward. Each step adds text to strError, and the finally block
            // shows either that text or a success line.
            try
            {
                // strError is shared with startGetParam and the helpers, so it is cleared first to
                // drop text left by an earlier run.
                strError = "";
                // SetUartInformation is tried before GointoAT because the device may already be in
                // command mode. If the first attempt works, entering command mode is skipped
                // entirely.
                if (!SetUartInformation())
                {

                    //>>>>>>>>>>>>>>>>>>>>>>>>>>>>>第一步：一次性通过串口，设置所有参数，如果找不到设备再进行下一步
                    if (!GointoAT())
                    {
                        // Without command mode none of the later steps can work. The return still
                        // runs the finally block, so this text is shown and the flag is cleared.
                        strError += "\r\n\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n\r\n";
                        return;
                    }
                    // This retry runs after GointoAT succeeded. If it fails, the error is recorded
                    // but the run goes on to the tab step and the save.
                    if (!SetUartInformation()) strError += "\r\n【串口信息设置失败】\r\n";
                }
                //>>>>>>>>>>>>>>>>>>>>>>>>>>>>>第二步：根据TAB选项，做其他参数设置
                switch (GetTableControlSelectedIndex(tabControl1))
                {
                    // Only the tab in front is written. Indexes 0 to 4 map to the base page and
                    // socket pages 1 to 4, and any other index writes nothing beyond the UART
                    // settings.
                    case 0: SetFirstPageHandle(); break;//设备基础参数
                    case 1: SetSocket1Handle(); break;//服务器1配置
                    case 2: SetSocket2Handle(); break;//服务器2配置
                    case 3: SetSocket3Handle(); break;//服务器3配置
                    case 4: SetSocket4Handle(); break;//服务器4配置
                }
                //>>>>>>>>>>>>>>>>>>>>>>>>>>>>>第三步：保存
                SerialPortWrite("AT&W", true);
                // AT&W gets a fixed 3000 ms to return OK. A missing OK only adds to strError, so
                // the settings sent above are not rolled back.
                if (AtCmdIsOK("OK", 3000))
                {

                }
                else { strError += "【保存参数 失败】\r\n"; }
            }
            catch (Exception ex) { strError += "操作异常：" + ex.ToString(); }//端口未知错误，上面捕获不出来，这里处理下
            finally
            {
                // The finally block also runs after the early return above. An empty strError is
                // the only sign of success, so any helper that adds text turns the result into an
                // error report.
                if (strError == "")
                {
                    // Printed in Color.Lime only when no step added error text.
                    Printf("\r\n【设置并保存所有参数成功】\r\n", Color.Lime);
                }
                else
                {
                    // All gathered messages are printed together, then cleared so the next run
                    // starts with no leftover text.
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // This call has its own try/catch, so a failure to re-enable the button cannot
                // stop ParameterSave or the flag reset below.
                try { BlockingLoadButtonEnabled(ChooseProduct, true); }
                catch (Exception ex) { Printf("\r\n BlockingLoadButtonEnabled" + ex.Message.ToString()); }
           
                // ParameterSave runs in every outcome, including when command mode could not be
                // entered.
                ParameterSave();//参数保存
                // Cleared last, so a new save cannot start until everything above, ParameterSave
                // included, has finished.
                isThreadAlive = false;
                
            }
        }
        #endregion



        #region 第五部分的的主函数 ，获取DTU设备的参数
        // 获取参数函数
        private void startGetParam()
        {
            // Same error pattern as StartSetParam. Each query that fails adds a line to strError,
            // and the finally block shows all of them or one success message.
            try
            {
                // Cleared here because strError is shared and may still hold text from another
                // operation.
                strError = "";   
                //第一步：一次性读取所有数据，如果找不到设备就进行下一步
                if (!AskVersion()) //读取版本
                {
                    // The first version query acts as a probe. If it fails, "+++" is sent, with
                    // false as the second argument unlike the AT commands, as a request to enter
                    // command mode.
                    SerialPortWrite("+++", false);//尝试进入配置
                    // Gives the device 500 ms after "+++" before listening for OK.
                    Thread.Sleep(500);
                    // Without OK, every later query would also fail, so the method returns. The
                    // finally block still reports and clears the flag.
                    if (!AtCmdIsOK("OK", WaitTime)) { strError += "\r\n 未能进入命令模式\r\n"; return; }
                    // A second version query in command mode. A failure here is recorded, but the
                    // other queries still run.
                    if (!AskVersion()) { strError += "\r\n 读取 版本信息 错误\r\n"; }
                }
                
                // These queries run before AT+DTUALL? is sent. AskGPSData below sends AT+GPSCFG?
                // and overwrites strComRecv, so it must come before the all-parameters reply is
                // stored.
                if (!AskDtuStatus()) { strError += "\r\n 读取 设备状态变化 错误\r\n"; }
                if (!AskDtuFilter()) { strError += "\r\n 读取 过滤来电 错误\r\n"; }
                // AskGPSData has no try/catch of its own. A non-numeric field throws straight into
                // this method's catch, which skips every later query.
                if (!AskGPSData()) { strError += "\r\n 读取 GPS参数 错误\r\n"; }

                //第二步：查询DTU设定的参数--返回数据太长
                SerialPortWrite("AT+DTUALL?", true);
                // From here on, every helper parses only the reply to this single command stored
                // in strComRecv. If OK does not arrive, the method returns before any parsing.
                if (!AtCmdIsOK("OK", WaitTime)) { strError += "\r\n 读取 DTU参数 错误\r\n";  return; }
                // Spaces are removed before any pattern is applied, so the patterns contain no
                // spaces. Spaces inside quoted values such as topics or passwords are kept.
                strComRecv = RemoveSpacesOutsideQuotes(strComRecv);

                // Each helper below returns false only when it catches an exception. A field that
                // simply fails to match is recorded inside the helper, and it still returns true.
                if (!AskWorkMode()) { strError += "\r\n 读取 短信透传 错误\r\n"; }
                if (!AskTCPModbus()) { strError += "\r\n 读取 TCPMODBUS 错误\r\n"; }
                if (!AskUartcfg()) { strError += "\r\n 读取 UART 错误\r\n"; }
                if (!AskPollStr()) { strError += "\r\n 读取 POLLSTR 错误\r\n"; }
                if (!AskPollTime()) { strError += "\r\n 读取 POLL 错误\r\n"; }
                if (!AskDSCADDR()) { strError += "\r\n 读取 服务器参数 错误\r\n"; }
                if (!AskTCPKEEP()) { strError += "\r\n 读取 协议心跳 错误\r\n"; }
                if (!AskDTUID()) { strError += "\r\n 读取 注册包 错误\r\n"; }
                if (!AskHeart()) { strError += "\r\n 读取 心跳包 错误\r\n"; }
                if (!AskDTUPacket()) { strError += "\r\n 读取 分包 错误\r\n"; }
                if (!AskDTUCLOUD()) { strError += "\r\n 读取 云参数 错误\r\n"; }
                if (!AskMQTTPORT()) { strError += "\r\n 读取 MQTT端口 错误\r\n"; }
                if (!AskMQTTClientID()) { strError += "\r\n 读取 MQTT端口 错误\r\n"; }
                if (!AskMQTTUser()) { strError += "\r\n 读取 MQTT端口 错误\r\n"; }
                if (!AskMQTTSub()) { strError += "\r\n 读取 MQTT端口 错误\r\n"; }
                if (!AskMQTTPub()) { strError += "\r\n 读取 MQTT端口 错误\r\n"; }
                if (!AskMQTTWill()) { strError += "\r\n 读取 MQTT端口 错误\r\n"; }
                if (!AskRecvTime()) { strError += "\r\n 读取 接收超时重启 错误\r\n"; }
                if (!AskAPN()) { strError += "\r\n 读取 APN 错误\r\n"; }
                if (!AskDataAgreementChange()) { strError += "\r\n 读取 数据HEX/ASCII转换 错误\r\n"; }
                // The patterns below read settings that cover the whole device, or all four
                // channels on one line, from the same buffer the helpers used.
                if (!AskMqttSSL()) { strError += "\r\n 读取 MQTT SSL 错误\r\n"; }
                //提取工作模式
                Regex reg;
                // Each Regex.Match call returns the first match in the whole reply, so each key
                // below is expected to appear once.
                Match match; //正则表达式
                // The same AT+DTUALL? reply, already free of spaces outside quotes.
                string str = strComRecv;

                //功能：读取每一个通道的模式，支持独立开启关闭，非常实用👌
                reg = new Regex(@"\+DTUMODE:(\d),(\d),(\d),(\d)");
                // Example: "+DTUMODE:1,0,2,1" selects index 1 in workmode1, 0 in workmode2, 2 in
                // workmode3 and 1 in workmode4. Each capture is one digit, so indexes run from 0
                // to 9.
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(workmode1, Convert.ToInt32(match.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(workmode2, Convert.ToInt32(match.Groups[2].Value.ToString()));
                    LoadComboBoxSelectedIndex(workmode3, Convert.ToInt32(match.Groups[3].Value.ToString()));
                    LoadComboBoxSelectedIndex(workmode4, Convert.ToInt32(match.Groups[4].Value.ToString()));
                }
                else
                { strError += "\r\n 读取 各通道工作模式 错误\r\n"; }




                //提取透传
                reg = new Regex(@"\+REVNUM:\""([^\""]*)\"",(\d),(\d)");
                // The quoted number may be empty, because [^"]* also matches zero characters.
                // Example: +REVNUM:"12345",1,0 puts "12345" in PhoneNumber, selects index 1 in
                // MessageEcodeFormat, and passes "0" to MyConvert.StringToBool for
                // MessageDataFormat.
                match = reg.Match(str);
                if (match.Groups.Count == 4)
                {
                    LoadTextBoxText(PhoneNumber, match.Groups[1].Value.ToString());
                    LoadComboBoxSelectedIndex(MessageEcodeFormat, Convert.ToInt32(match.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(MessageDataFormat, MyConvert.StringToBool(match.Groups[3].Value.ToString()));
                }
                else { strError += "\r\n 读取 REVNUM 错误\r\n"; }
                // 提取：连接重启时间 +RELINKTIME:1000 +RELINKTIME:<period>
                reg = new Regex(@"\+RELINKTIME:(\d+)");
                // \d+ takes every digit, so "+RELINKTIME:1000" puts "1000" in RelinkTime as text,
                // with no range check.
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(RelinkTime, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 读取 RELINKTIME 错误\r\n"; }

                //提取连接超时重启 +DSCTIME:<tv>
                reg = new Regex(@"\+DSCTIME:(\d+)");
                // Example: "+DSCTIME:300" gives "300" for textBox_Dsctime. As with RELINKTIME, the
                // value goes into the box as text.
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(textBox_Dsctime, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 读取 连接超时重启 错误\r\n"; }

                //提取错误返回 +ERRNO:0
                reg = new Regex(@"\+ERRNO:(\d)");
                // Only one digit is captured here. The digit goes through MyConvert.StringToBool
                // to set the ERRNO check box.
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(ERRNO, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                }
                else { strError += "\r\n 读取 错误返回 错误\r\n"; }

                //提取当前数据从哪里上来的
                reg = new Regex(@"\+RECVFROM:(\d)");
                // A single-digit flag, turned into the RecvFrom check box state by
                // MyConvert.StringToBool.
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(RecvFrom, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                }
                else { strError += "\r\n 读取 显示数据通道 错误\r\n"; }

                //读取MQTT 心跳包 字段
                reg = new Regex(@"\+MQTTKEEP:(\d+),(\d+),(\d+),(\d+)");
                // Unlike DTUMODE, each field here is \d+, so multi-digit values such as
                // "+MQTTKEEP:60,60,120,0" fill Mqttheart1 to Mqttheart4 with "60", "60", "120" and
                // "0".
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadTextBoxText(Mqttheart1, match.Groups[1].Value.ToString());
                    LoadTextBoxText(Mqttheart2, match.Groups[2].Value.ToString());
                    LoadTextBoxText(Mqttheart3, match.Groups[3].Value.ToString());
                    LoadTextBoxText(Mqttheart4, match.Groups[4].Value.ToString());
                }
                else { strError += "\r\n 读取 MQTT协议心跳 错误\r\n"; }

                // Four single-digit flags, one per channel, in channel order. Each one goes
                // through MyConvert.StringToBool into cleardialog1 to cleardialog4.
                reg = new Regex(@"\+CLEANSESSION:(\d),(\d),(\d),(\d)");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(cleardialog1, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(cleardialog2, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(cleardialog3, MyConvert.StringToBool(match.Groups[3].Value.ToString()));
                    LoadCheckBoxChecked(cleardialog4, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 读取 清理回话标志 错误\r\n"; }

                //CACHE 缓存
                reg = new Regex(@"\+CACHE:(\d)");
                // A single-digit flag that sets DataCacheEn through MyConvert.StringToBool.
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(DataCacheEn, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                }
                else { strError += "\r\n 读取 缓存使能 错误\r\n"; }

                // UARTECHO 数据输出
                reg = new Regex(@"\+UARTECHO:(\d)");
                // A single-digit flag that sets GoBackDisplay through MyConvert.StringToBool.
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(GoBackDisplay, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                }
                else { strError += "\r\n 读取 缓存使能 错误\r\n"; }



            }

            catch (Exception ex) { strError += "操作异常：" + ex.ToString(); }//端口未知错误，上面捕获不出来，这里处理下
            finally
            {
                // Same reporting as StartSetParam, but without ParameterSave. This also runs after
                // either early return above.
                if (strError == "")
                {
                    Printf("\r\n 获取当前参数成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // Kept in its own try/catch so the flag reset below always runs.
                try { BlockingLoadButtonEnabled(ChooseProduct, true); }
                catch (Exception ex) { Printf("\r\n BlockingLoadButtonEnabled" + ex.Message.ToString()); }
                // Cleared last, so another run cannot start until reporting is done.
                isThreadAlive = false;
            }
        }
        #endregion


        #region 第二部分-通过TAB的查询板块

        /// <summary>
        /// Copies the string while dropping spaces, except between double quotes. Each '"' flips
        /// the inQuotes state and is always kept. Example: +CLIENTID: "my id", 1 becomes
        /// +CLIENTID:"my id",1. An empty string returns empty, and null throws at s.Length.
        /// </summary>
        private static string RemoveSpacesOutsideQuotes(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            bool inQuotes = false;
            foreach (char c in s)
            {
                // The flip happens before the append test, so the opening quote starts the
                // protected part and the closing quote ends it. A space right after a closing
                // quote is removed again.
                if (c == '"') inQuotes = !inQuotes;
                if (c != ' ' || inQuotes) sb.Append(c);
            }
            return sb.ToString();
        }

        // 提取第1个单独的函数，确定ClientID
        private bool AskMQTTClientID()
        {
            // Reads one client ID for each channel from the same reply. A channel that does not
            // match only adds to strError, and the method still returns true. Only an exception
            // makes it return false.
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv;

                // The trailing ",1" picks channel 1's line from the four +CLIENTID lines. Example:
                // +CLIENTID:"dev-a",1 puts "dev-a" in ClientID1. An empty quoted ID is also
                // accepted.
                reg = new Regex(@"\+CLIENTID:\""([^\""]*)\"",1");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(ClientID1, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道1 MQTT CLIENTID 读取错误\r\n"; }

                // The same pattern with ",2" picks channel 2's line, and so on up to 4.
                reg = new Regex(@"\+CLIENTID:\""([^\""]*)\"",2");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(ClientID2, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道2 MQTT CLIENTID 读取错误\r\n"; }

                reg = new Regex(@"\+CLIENTID:\""([^\""]*)\"",3");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(ClientID3, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道3 MQTT CLIENTID 读取错误\r\n"; }

                reg = new Regex(@"\+CLIENTID:\""([^\""]*)\"",4");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(ClientID4, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道4 MQTT CLIENTID 读取错误\r\n"; }

                return true;
            }
            catch (Exception ex) { Printf("\r\n AskMQTTClientID" + ex.Message.ToString()); return false; }
        }

        // 提取第2个单独的函数，确定账号密码
        private bool AskMQTTUser()
        {
            // Same layout as AskMQTTClientID. Each channel's line holds two quoted fields and then
            // the channel number, and only an exception makes it return false.
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv;

                // Example: +USERPWD:"user","pw",1 puts "user" in mqttuserid1 and "pw" in
                // mqttpassword1. Spaces inside the quotes were kept by RemoveSpacesOutsideQuotes.
                reg = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1");
                match = reg.Match(str);
                if (match.Groups.Count == 3)
                {
                    LoadTextBoxText(mqttuserid1, match.Groups[1].Value.ToString());
                    LoadTextBoxText(mqttpassword1, match.Groups[2].Value.ToString());
                }
                else { strError += "\r\n 通道1 MQTT 账号密码 读取错误\r\n"; }

                // The channel 2 line, with the same two-field layout.
                reg = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2");
                match = reg.Match(str);
                if (match.Groups.Count == 3)
                {
                    LoadTextBoxText(mqttuserid2, match.Groups[1].Value.ToString());
                    LoadTextBoxText(mqttpassword2, match.Groups[2].Value.ToString());
                }
                else { strError += "\r\n 通道2 MQTT 账号密码 读取错误\r\n"; }

                // The channel 3 line.
                reg = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3");
                match = reg.Match(str);
                if (match.Groups.Count == 3)
                {
                    LoadTextBoxText(mqttuserid3, match.Groups[1].Value.ToString());
                    LoadTextBoxText(mqttpassword3, match.Groups[2].Value.ToString());
                }
                else { strError += "\r\n 通道3 MQTT 账号密码 读取错误\r\n"; }
                // The channel 4 line.
                reg = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4");
                match = reg.Match(str);
                if (match.Groups.Count == 3)
                {
                    LoadTextBoxText(mqttuserid4, match.Groups[1].Value.ToString());
                    LoadTextBoxText(mqttpassword4, match.Groups[2].Value.ToString());
                }
                else { strError += "\r\n 通道4 MQTT 账号密码 读取错误\r\n"; }

                return true;
            }
            catch ( Exception ex ) { Printf("\r\n AskMQTTUser " + ex.Message.ToString() ) ; return false; }
        }

        // 提取第3个单独的函数，确定是否订阅？
        private bool AskMQTTSub()
        {
            // Reads each channel's auto-subscribe line. It returns false only when an exception is
            // caught.
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv;

                //AT+AUTOSUB:1,"sub1",0,1<enable>,<topic>,<qos>,<channel>
                reg = new Regex(@"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),1");
                match = reg.Match(str);
                if (match.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(SubEn1, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(Subtxt1, match.Groups[2].Value.ToString());
                    LoadTextBoxText(SubQos1, match.Groups[3].Value.ToString());

                }
                else { strError += "\r\n 通道1 MQTT 订阅主题 读取错误\r\n"; }

                // The channel 2 line.
                reg = new Regex(@"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),2");
                match = reg.Match(str);
                if (match.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(SubEn2, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(Subtxt2, match.Groups[2].Value.ToString());
                    LoadTextBoxText(SubQos2, match.Groups[3].Value.ToString());
                }
                else { strError += "\r\n 通道2 MQTT 订阅主题 读取错误\r\n"; }

                // The channel 3 line.
                reg = new Regex(@"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),3");
                match = reg.Match(str);
                if (match.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(SubEn3, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(Subtxt3, match.Groups[2].Value.ToString());
                    LoadTextBoxText(SubQos3, match.Groups[3].Value.ToString());

                }
                else { strError += "\r\n 通道3 MQTT 订阅主题 读取错误\r\n"; }

                // The channel 4 line.
                reg = new Regex(@"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),4");
                match = reg.Match(str);
                if (match.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(SubEn4, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(Subtxt4, match.Groups[2].Value.ToString());
                    LoadTextBoxText(SubQos4, match.Groups[3].Value.ToString());
                }
                else { strError += "\r\n 通道4 MQTT 订阅主题 读取错误\r\n"; }

                return true;
            }
            catch (Exception ex) { Printf("\r\n AskMqttSub" + ex.Message.ToString()); return false; }
        }

        //  提取第4个单独的函数，MQTT推送主题
        private bool AskMQTTPub()
        {
            // Reads each channel's auto-publish line. It has the same shape as AskMQTTSub, with
            // one extra flag before the channel number.
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv;

                // Example: +AUTOPUB:1,"pub1",1,0,1 gives PubEn1 from "1", pubtxt1 = "pub1",
                // PubQos1 = "1" and Keepdialog1 from "0".
                reg = new Regex(@"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),1");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(PubEn1, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(pubtxt1, match.Groups[2].Value.ToString());
                    LoadTextBoxText(PubQos1, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(Keepdialog1, MyConvert.StringToBool(match.Groups[4].Value.ToString()));

                }
                else { strError += "\r\n 通道1 MQTT 推送主题 读取错误\r\n"; }

                // The channel 2 line.
                reg = new Regex(@"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),2");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(PubEn2, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(pubtxt2, match.Groups[2].Value.ToString());
                    LoadTextBoxText(PubQos2, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(Keepdialog2, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道2 MQTT 推送主题 读取错误\r\n"; }

                // The channel 3 line.
                reg = new Regex(@"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),3");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(PubEn3, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(pubtxt3, match.Groups[2].Value.ToString());
                    LoadTextBoxText(PubQos3, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(Keepdialog3, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道3 MQTT 推送主题 读取错误\r\n"; }

                // The channel 4 line.
                reg = new Regex(@"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),4");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(PubEn4, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadTextBoxText(pubtxt4, match.Groups[2].Value.ToString());
                    LoadTextBoxText(PubQos4, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(Keepdialog4, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道4 MQTT 推送主题 读取错误\r\n"; }

                return true;
            }
            catch (Exception ex) { Printf("\r\n AskMQTTPub" + ex.Message.ToString()); return false; }
        }

        //  提取第5个单独的函数，MQTT遗嘱参数
        private bool AskMQTTWill()
        {
            // Reads each channel's will topic, message, QoS and flag. It returns false only when
            // an exception is caught.
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv;

                //+WILL:"topic1","message1",qos,retain,channel
                reg = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadTextBoxText(willtopic1, match.Groups[1].Value.ToString());
                    LoadTextBoxText(willmessage1, match.Groups[2].Value.ToString());
                    LoadTextBoxText(willqos1, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(KeepwillEn1, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道1 MQTT 遗嘱 读取错误\r\n"; }

                // The channel 2 line.
                reg = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadTextBoxText(willtopic2, match.Groups[1].Value.ToString());
                    LoadTextBoxText(willmessage2, match.Groups[2].Value.ToString());
                    LoadTextBoxText(willqos2, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(KeepwillEn2, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道2 MQTT 遗嘱 读取错误\r\n"; }

                // The channel 3 line.
                reg = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadTextBoxText(willtopic3, match.Groups[1].Value.ToString());
                    LoadTextBoxText(willmessage3, match.Groups[2].Value.ToString());
                    LoadTextBoxText(willqos3, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(KeepwillEn3, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道3 MQTT 遗嘱 读取错误\r\n"; }

                // The channel 4 line.
                reg = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadTextBoxText(willtopic4, match.Groups[1].Value.ToString());
                    LoadTextBoxText(willmessage4, match.Groups[2].Value.ToString());
                    LoadTextBoxText(willqos4, match.Groups[3].Value.ToString());
                    LoadCheckBoxChecked(KeepwillEn4, MyConvert.StringToBool(match.Groups[4].Value.ToString()));
                }
                else { strError += "\r\n 通道4 MQTT 遗嘱 读取错误\r\n"; }

                return true;
            }
            catch (Exception ex) { Printf("\r\n AskMQTTWill" + ex.Message.ToString()); return false; }
        }

            //提取接收超时重启时间 +RECVTIMEO:300
        private bool AskRecvTime()
        {
            // Reads one timeout value for each channel. It returns false only when an exception is
            // caught.
            try
            {
                Regex reg;
                Match match; //正则表达式
                // Replace removes every space, quoted ones included, but only in this local copy.
                // strComRecv stays as it is, and these patterns contain no quoted fields.
                string str = strComRecv.Replace(" ", "");

                // Example: +RECVTIMEO:300,1 puts "300" in RECVTIMEO1. The trailing digit selects
                // the channel.
                reg = new Regex(@"\+RECVTIMEO:(\d+),1");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(RECVTIMEO1, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道1 接收超时重启时间 读取错误\r\n"; }

                // The channel 2 line.
                reg = new Regex(@"\+RECVTIMEO:(\d+),2");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(RECVTIMEO2, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道2 接收超时重启时间 读取错误\r\n"; }

                // The channel 3 line.
                reg = new Regex(@"\+RECVTIMEO:(\d+),3");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(RECVTIMEO3, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道3 接收超时重启时间 读取错误\r\n"; }

                // The channel 4 line.
                reg = new Regex(@"\+RECVTIMEO:(\d+),4");
                match = reg.Match(str);
                if (match.Groups.Count == 2)
                {
                    LoadTextBoxText(RECVTIMEO4, match.Groups[1].Value.ToString());
                }
                else { strError += "\r\n 通道4 接收超时重启时间 读取错误\r\n"; }

                return true;
            }
            catch ( Exception ex ) { Printf("\r\n AskRecvTime" + ex.Message.ToString());return false; }
        }

        /// <summary>
        /// Reads the single APN line of three quoted fields. Empty account or password fields still
        /// match.
        /// </summary>
        private bool AskAPN()
        {
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv;

                //+CSTT:"CMNET","",""
                reg = new Regex(@"\+CSTT:\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\""");
                match = reg.Match(str);
                if (match.Groups.Count == 4)
                {
                    LoadTextBoxText(APNpoint, match.Groups[1].Value.ToString());
                    LoadTextBoxText(APNaccount, match.Groups[2].Value.ToString());
                    LoadTextBoxText(APNPassword, match.Groups[3].Value.ToString());
                }
                else { strError += "\r\n APN 读取错误\r\n"; }

                return true;
            }
            catch (Exception ex ) { Printf("\r\n AskAPN" + ex.Message.ToString()); return false; }
        }

        // 提取 MqttSSL
        private bool AskMqttSSL()
        {
            // Reads four one-digit SSL modes, in channel order, from one line.
            try
            {
                Regex reg;
                Match match; //正则表达式
                // As in AskRecvTime, all spaces are removed from a local copy only, which leaves
                // strComRecv unchanged.
                string str = strComRecv.Replace(" ", "");

                //+MQTTSSL:0,0,0,0
                //功能：读取每一个通道的模式，支持独立开启关闭，非常实用👌
                reg = new Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(SSLMode1, Convert.ToInt32(match.Groups[1].Value.ToString()),2);
                    LoadComboBoxSelectedIndex(SSLMode2, Convert.ToInt32(match.Groups[2].Value.ToString()),2);
                    LoadComboBoxSelectedIndex(SSLMode3, Convert.ToInt32(match.Groups[3].Value.ToString()),2);
                    LoadComboBoxSelectedIndex(SSLMode4, Convert.ToInt32(match.Groups[4].Value.ToString()),2);

                }
                else
                { strError += "\r\n SSLMode 读取错误\r\n"; }

                return true;
            }
            catch ( Exception ex ) { Printf("\r\n AskDataAgreemenetChange " + ex.Message.ToString()); return false; }
        }

        // 提取 数据协议转换
        private bool AskDataAgreementChange()
        {
            // Reads one hex/ASCII flag for each channel from a single line, working on a local
            // copy without spaces.
            try
            {
                Regex reg;
                Match match; //正则表达式
                string str = strComRecv.Replace(" ", "");

                //+TCPHEX:(1),[2],[3],[4]
                //功能：读取每一个通道的模式，支持独立开启关闭，非常实用👌
                reg = new Regex(@"\+TCPHEX:(\d),(\d),(\d),(\d)");
                match = reg.Match(str);
                if (match.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(DataConvert1, MyConvert.StringToBool(match.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(DataConvert2, MyConvert.StringToBool(match.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(DataConvert3, MyConvert.StringToBool(match.Groups[3].Value.ToString()));
                    LoadCheckBoxChecked(DataConvert4, MyConvert.StringToBool(match.Groups[4].Value.ToString()));

                }
                else
                { strError += "\r\n 数据转换 读取错误\r\n"; }

                return true;
            }
            catch ( Exception ex ) { Printf("\r\n AskDataAgreemenetChange " + ex.Message.ToString()); return false; }
        }

        // 提取 GPS参数
        private bool AskGPSData()
        {

            // Unlike the other helpers, this one sends its own query and parses by position rather
            // than by regex. It returns true only when all four fields are found. It has no
            // try/catch, so conversion errors reach the caller.
            int indexHead, indexDot1, indexDot2, indexDot3, indexDot4;
            string str = "AT+GPSCFG?\r\n";
            // Sends AT+GPSCFG? itself and waits 1500 ms for OK. This replaces strComRecv, which is
            // why the caller sends AT+DTUALL? only afterwards.
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
                // Unlike the local copies in the other helpers, this strips spaces from the shared
                // strComRecv itself.
                strComRecv = strComRecv.Replace(" ", "");
                indexHead = strComRecv.IndexOf("+GPSCFG:");
                if (indexHead != -1)
                {
                    // indexDot1 is the comma that ends the first field, searched for from just
                    // after the "+GPSCFG:" prefix.
                    indexDot1 = strComRecv.IndexOf(",", indexHead + "+GPSCFG:".Length);
                    if (indexDot1 != -1)
                    {
                        // The first field is a bit mask. Example: "+GPSCFG:5,60,30,1" gives temp =
                        // 5, so only bits 0x01 (GpsAll) and 0x04 (GPS1) are set, and the other
                        // four boxes get a zero masked value.
                        int temp = Convert.ToInt32(strComRecv.Substring(indexHead + "+GPSCFG:".Length, indexDot1 - indexHead - "+GPSCFG:".Length));
                        // Each check box gets its own bit through ConvertIntToBool: 0x01 for
                        // GpsAll, 0x02 for GPSPort, and 0x04 to 0x20 for GPS1 to GPS4.
                        LoadCheckBoxChecked(GpsAll, ConvertIntToBool(temp & 0x01));
                        LoadCheckBoxChecked(GPSPort, ConvertIntToBool(temp & 0x02));
                        LoadCheckBoxChecked(GPS1, ConvertIntToBool(temp & 0x04));
                        LoadCheckBoxChecked(GPS2, ConvertIntToBool(temp & 0x08));
                        LoadCheckBoxChecked(GPS3, ConvertIntToBool(temp & 0x10));
                        LoadCheckBoxChecked(GPS4, ConvertIntToBool(temp & 0x20));

                        indexDot2 = strComRecv.IndexOf(",", indexDot1 + 1);
                        if (indexDot2 != -1)
                        {
                            // In the example, the text between the first and second commas, "60",
                            // goes to GpsReportTime.
                            LoadTextBoxText(GpsReportTime, strComRecv.Substring(indexDot1 + 1, indexDot2 - indexDot1 - 1));

                            indexDot3 = strComRecv.IndexOf(",", indexDot2 + 1);
                            if (indexDot3 != -1)
                            {
                                // In the example, "30" goes to GpsInitTime.
                                LoadTextBoxText(GpsInitTime, strComRecv.Substring(indexDot2 + 1, indexDot3 - indexDot2 - 1));

                                // The last field ends at the line break, not at a comma, so the
                                // search looks for "\r\n".
                                indexDot4 = strComRecv.IndexOf("\r\n", indexDot3 + 1);
                                if (indexDot4 != -1)
                                {
                                    // In the example, "1" selects index 1 in GprDataFormat. This
                                    // is the only path that returns true.
                                    LoadComboBoxSelectedIndex(GprDataFormat, Convert.ToInt32(strComRecv.Substring(indexDot3 + 1, indexDot4 - indexDot3 - 1)));

                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            // Reached if OK does not arrive, the prefix is missing, or any separator is not found.
            // Fields already loaded before that point stay in their controls.
            return false;
        }
        #endregion


    }

}
