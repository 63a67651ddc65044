/*
 * Configures a serial-attached device by sending AT commands built from the form's controls and
 * checking each reply for "OK". SetParameter runs on a worker thread and sends a fixed sequence of
 * commands. It collects every failure in the shared strError and ends by saving (AT&W) and
 * restarting (AT+CFUN=1,1). The button handlers start SetParameter's sibling workers under a
 * single isThreadAlive guard, so only one serial session runs at a time. AskVersion sets
 * VersionNum and deviceType, and SetParameter later reads them to choose model-specific commands:
 * UARTTIME for 754, PINMUX for 755 and REGISLOCATION from 225 up. The eVersion value that
 * SetParameter parses from the version reply decides whether LINKDELAY is sent.
 */
using System;
using MyConvertSpace;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;

namespace TALVEBEX
{
    public partial class LAN751 : NormalFromClass
    {
        /// <summary>
        /// Runs on the worker thread started by a button handler. Each command waits for "OK" and
        /// on failure appends a message to strError, so later steps still run after a failure.
        /// Success is judged only by strError being empty, not by errorNum.
        /// </summary>
        private void SetParameter()//设置参数
        {
            try
            {
                int errorNum = 0;
                // Reset at the start so the report covers only this run; the finally block also
                // clears it after printing.
                strError = "";

                //设置串口信息
                if (!SetUartInformation())
                {//设置串口信息失败
                    // Setting the serial information failed, so the device may not be in
                    // configuration mode. Enter it once and retry once. If entering fails, stop
                    // here; the finally block still clears isThreadAlive and prints the error.
                    if (!GointoAT())
                    {//设置串口信息失败 再次进入失败
                        errorNum++;
                        strError += "\r\n 未能进入配置模式\r\n";
                        return;
                    }
                    // Configuration mode is entered at most once and the serial settings are
                    // retried once. A second failure is recorded, but every later command is still
                    // sent.
                    if (!SetUartInformation())
                    {//设置串口信息失败 再次进入成功 重新设置 串口信息失败
                        errorNum++;
                        strError += "\r\n 串口信息设置失败\r\n";
                    }
                }

                //获取固件版本号
                string strCmd = "AT+CGMR";
                // Every ordinary command in this method waits with AtCmdIsOK using the same 1500
                // argument. Only the save and restart steps use WaitStr with 2500.
                SerialPortWrite(strCmd, true);
                if (AtCmdIsOK("OK", 1500))
                {
                    // Capture everything after "+CGMR:" up to the line end from the reply
                    // collected by AtCmdIsOK.
                    Regex regex = new Regex("\\+CGMR:(.*)\\r\\n");
                    Match match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        string strTemp = match.Groups[1].Value.ToString();
                        // The text between "+CGMR:" and the line break is shown as it stands,
                        // before the D20 digits are pulled out of it.
                        LoadComboBoxText(version, strTemp);//加载 版本

                        // The digits after "D20" become eVersion; for example, "D20220601" gives
                        // 220601. The reconnect-delay step compares this value against 220515. If
                        // nothing matches, eVersion keeps its previous value.
                        regex = new Regex("D20(\\d+)");
                        match = regex.Match(strTemp);
                        if (match.Groups.Count == 2)
                        {
                            // A digit run too long for an int makes Convert.ToInt32 throw. The
                            // catch block then ends the run, skipping save and restart.
                            eVersion = Convert.ToInt32(match.Groups[1].Value.ToString());
                        }
                    }
                }
                else
                {
                    // The run goes on without a version. eVersion keeps whatever value it had
                    // before, and that value still decides the reconnect-delay step.
                    errorNum++;
                    strError += "\r\n未读取到版本号，配置参数失败\r\n";
                }
                //读取分包时间
                int uartTimeIndex;                                       //分包时间位置索引
                int uartTimeIndex2;                                      //分包时间位置索引
                int uartTimeIndex3;                                      //分包时间位置索引
                uartTimeIndex = GetComboBoxSelectedIndex(comboBoxUartPacket);   //来至时间
                uartTimeIndex2 = GetComboBoxSelectedIndex(comboBoxUartPacket2);   //来至时间
                uartTimeIndex3 = GetComboBoxSelectedIndex(comboBoxUartPacket3);   //来至时间

                // Index 0 sends 0 for serial port 1. Any other index sends the text of
                // uartPacketTime, which is a different combo box from the one whose index was
                // read.
                if (uartTimeIndex == 0)
                    strCmd = "AT+UARTTIME=1,0";
                else
                    strCmd = "AT+UARTTIME=" + 1.ToString() + "," + GetComboBoxText(uartPacketTime);
              
                // Only the 754 model takes packet times for ports 1 to 3; other models skip all
                // three commands.
                if (deviceType == 754)
                {
                    // The port 1 command was built before the model check, but it is written only
                    // for the 754 model.
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        errorNum++;
                        strError += "\r\n 串口1分包时间 设置失败\r\n";
                    }
                    // Port 2 follows the same rule: index 0 sends 0, and any other index sends the
                    // text of uartPacketTime2.
                    if (uartTimeIndex2 == 0)//0
                        strCmd = "AT+UARTTIME=2,0";
                    else//1
                        strCmd = "AT+UARTTIME=" + 2.ToString() + "," + GetComboBoxText(uartPacketTime2);

                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        errorNum++;
                        strError += "\r\n 串口2分包时间 设置失败\r\n";
                    }

                    // Port 3 follows the same rule, using uartPacketTime3 for the value.
                    if (uartTimeIndex3 == 0)//0
                        strCmd = "AT+UARTTIME=3,0";
                    else//1
                        strCmd = "AT+UARTTIME=" + 3.ToString() + "," + GetComboBoxText(uartPacketTime3);

                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        errorNum++;
                        strError += "\r\n 串口3分包时间 设置失败\r\n";
                    }
                }

                //设置心跳包
                strCmd = "AT+KEEPALIVE=" + GetComboBoxSelectedIndex(heartEn).ToString()
                    + "," + GetComboBoxSelectedIndex(hDataType).ToString()
                    + "," + GetComboBoxText(heartData) + "," + GetComboBoxText(heartTime);
                // The four fields are joined with commas and the text fields are sent unquoted.
                // For example, enable index 1, type index 0, data "abc" and time "60" give
                // AT+KEEPALIVE=1,0,abc,60. A comma typed into heartData therefore adds a field.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    errorNum++;
                    strError += "\r\n 心跳参数 设置失败\r\n";
                }
                //设置自定义注册包
                strCmd = "AT+REGIS=" + GetComboBoxSelectedIndex(regisEn).ToString()//注册包
                   + "," + GetComboBoxSelectedIndex(sendMode).ToString()
                   + "," + GetComboBoxSelectedIndex(rDataType).ToString()
                   + "," + GetComboBoxText(regisData);
                // Three combo box indexes come first, then the regisData text, unquoted and
                // exactly as typed.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    errorNum++;
                    strError += "\r\n 注册包 设置失败\r\n";
                }

                //注册包位置
                if (VersionNum >= 225)
                {
                    // VersionNum keeps the value set by the last AskVersion call. If the version
                    // was never read, the value in place at that moment decides this step.
                    strCmd = "AT+REGISLOCATION=" + GetComboBoxSelectedIndex(regisLocation).ToString();//注册包
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        errorNum++;
                        strError += "\r\n 注册包位置 设置失败\r\n";
                    }
                }

                //设置设备网络参数
                strCmd = "AT+IPCONFIG=" + GetComboBoxSelectedIndex(ComboBoxDHCP).ToString()
                   + "," + GetTextBoxText(lIp).Replace(" ", "")
                   + "," + GetTextBoxText(gw).Replace(" ", "")
                   + "," + GetTextBoxText(sub).Replace(" ", "")
                   + "," + GetTextBoxText(dns).Replace(" ", "");
                // The DHCP index is followed by lIp, gw, sub and dns in that order, each with
                // every space removed. For example, "192.168. 0.7" is sent as 192.168.0.7.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    errorNum++;
                    strError += "\r\n 设备网络参数 设置失败\r\n";
                }

                //数据转换
                strCmd = "AT+TCPMODBUS=" + GetComboBoxSelectedIndex(tcpModbusEn).ToString();
                // Only the selected index of tcpModbusEn is sent.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    errorNum++;
                    strError += "\r\n 数据转换 设置失败\r\n";
                }

                //设置服务器保活使能
                strCmd = "AT+KEEPSERVERLIVE=" + GetComboBoxSelectedIndex(keepServerAlive).ToString();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    errorNum++;
                    strError += "\r\n  连接保活 设置失败\r\n";
                }

                //超时时间 DSCTIME
                strCmd = "AT+DSCTIME=" + GetTextBoxText(dsctime).Trim();
                // Only dsctime is trimmed. acktime, porttime and resttime below are sent exactly
                // as typed, including any surrounding spaces.
                SerialPortWrite(strCmd, true);
                // The timeout, log, pin and poll commands below only add to strError and leave
                // errorNum unchanged.
                if (!AtCmdIsOK("OK", 1500)) {strError += "\r\n DSCTIME 设置失败\r\n";}

                // ACKTIME
                strCmd = "AT+ACKTIME=" + GetTextBoxText(acktime);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {strError += "\r\n ACKTIME 设置失败\r\n";}

                // PORTTIME
                strCmd = "AT+PORTTIME=" + GetTextBoxText(porttime);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {strError += "\r\n PORTTIME 设置失败\r\n";}

                //RESTTIME
                strCmd = "AT+RESTTIME=" + GetTextBoxText(resttime);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {strError += "\r\n RESTTIME 设置失败\r\n";}

                //日志设置
                strCmd = "AT+LOG=" + GetComboBoxSelectedIndex(netState).ToString()
                    + "," + GetComboBoxSelectedIndex(startState).ToString()
                    + "," + GetComboBoxSelectedIndex(restartLogState).ToString();
                // The three log fields are the selected indexes of netState, startState and
                // restartLogState.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 日志 设置失败\r\n"; }

                //引脚复用模式
                if (deviceType == 755)
                {
                    // Only the 755 model sends PINMUX; the 754 model and any other model skip it.
                    strCmd = "AT+PINMUX=" + GetComboBoxSelectedIndex(PinReuse).ToString();
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    { strError += "\r\n 引脚复用模式 设置失败\r\n"; }
                }
                //CIP头
                strCmd = "AT+CIPHEAD=" + GetComboBoxSelectedIndex(CboCIPHead).ToString();
                // CIPHEAD is sent for every model.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 日志 设置失败\r\n"; }

                //自定义轮询
                strCmd = "AT+POLL=" + GetComboBoxSelectedIndex(pollEn).ToString()
                    + "," + GetComboBoxText(pollTime);
                // pollTime is sent as text here. The check below parses the same text as a number.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {strError += "\r\n 自定义轮询 设置失败\r\n";}

                //自定义轮询字串
                if (((GetComboBoxSelectedIndex(pollEn) == 1)
                    || (GetComboBoxSelectedIndex(pollEn) == 2))
                    && (Convert.ToInt32(GetComboBoxText(pollTime)) > 0))
                {
                    // Each slot sends its number, enable flag as 0 or 1, CRC flag as 0 or 1, and
                    // the quoted string with spaces removed.
                    strCmd = "AT+POLLSTR=1," + Convert.ToInt32(GetCheckBoxChecked(str1En)).ToString()
                        + "," + Convert.ToInt32(GetCheckBoxChecked(crc1)).ToString() + ",\""
                        + GetTextBoxText(str1).Replace(" ", "") + "\"";
                    // The ten strings are sent only when pollEn is at index 1 or 2 and pollTime
                    // parses to a number above 0. Non-numeric pollTime text makes Convert.ToInt32
                    // throw, which skips every later command, including save and restart. A
                    // checked box converts to 1. For example, slot 1 enabled with CRC off and text
                    // "01 03 00 00" gives AT+POLLSTR=1,1,0,"01030000".
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串1 设置失败\r\n";}

                    // Slots 2 to 10 repeat the slot 1 format. A failed slot does not stop the
                    // following slots.
                    strCmd = "AT+POLLSTR=2," + Convert.ToInt32(GetCheckBoxChecked(str2En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc2)).ToString() + ",\""
                      + GetTextBoxText(str2).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串2 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=3," + Convert.ToInt32(GetCheckBoxChecked(str3En)).ToString()
                       + "," + Convert.ToInt32(GetCheckBoxChecked(crc3)).ToString() + ",\""
                      + GetTextBoxText(str3).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串3 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=4," + Convert.ToInt32(GetCheckBoxChecked(str4En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc4)).ToString() + ",\""
                      + GetTextBoxText(str4).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串4 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=5," + Convert.ToInt32(GetCheckBoxChecked(str5En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc5)).ToString() + ",\""
                      + GetTextBoxText(str5).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串5 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=6," + Convert.ToInt32(GetCheckBoxChecked(str6En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc6)).ToString() + ",\""
                      + GetTextBoxText(str6).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串6 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=7," + Convert.ToInt32(GetCheckBoxChecked(str7En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc7)).ToString() + ",\""
                      + GetTextBoxText(str7).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串7 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=8," + Convert.ToInt32(GetCheckBoxChecked(str8En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc8)).ToString() + ",\""
                      + GetTextBoxText(str8).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串8 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=9," + Convert.ToInt32(GetCheckBoxChecked(str9En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc9)).ToString() + ",\""
                      + GetTextBoxText(str9).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)){strError += "\r\n 自定义轮询 字串9 设置失败\r\n";}

                    strCmd = "AT+POLLSTR=10," + Convert.ToInt32(GetCheckBoxChecked(str10En)).ToString()
                      + "," + Convert.ToInt32(GetCheckBoxChecked(crc10)).ToString() + ",\""
                      + GetTextBoxText(str10).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 自定义轮询 字串10 设置失败\r\n"; }

                }
                // Cleared so that a WorkMode index outside 0 to 9, such as -1 with nothing
                // selected, leads to an empty command being written below.
                strCmd = "";
                //设置 工作模式
                int index;
                // This one index chooses whether the account is sent, the mode number placed in
                // AT+TCPCFG, and the extra commands in the second switch.
                index = GetComboBoxSelectedIndex(WorkMode);
                //设置 帐号密码
                if (index != 8)
                {
                    // Every index except 8 sends the account, including an index of -1 when
                    // nothing is selected. Spaces are removed from the ID and the password, and
                    // the first field is always 0.
                    strCmd = "AT+DTUCLOUD=0,\"" + GetTextBoxText(cloudId).Replace(" ", "") + "\",\"" + GetTextBoxText(cloudPassword).Replace(" ", "") + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        errorNum++;
                        strError += "\r\n 云参数 设置失败\r\n";
                    }
                }
                // The combo box index itself is sent as the mode field of AT+TCPCFG, so the item
                // order in WorkMode must match the device's mode numbers.
                switch (index)
                {
                    case 0://tcp客户端 
                    case 2://阿里默认
                    case 5://http透传模式
                        // A domain name is sent in quotes; a plain IP address is sent unquoted.
                        if (MyJudge.IsDomainName(GetTextBoxText(rClientTargetIp).Trim()) == true)//域名
                        {
                            // The domain check uses the trimmed text, while the sent text has
                            // every space removed. For example, local port 5000, remote port 8080,
                            // mode 0 and target example.com give
                            // AT+TCPCFG=5000,8080,0,"example.com".
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(lClientPort).Replace(" ", "")
                               + "," + GetTextBoxText(rClientPort).Replace(" ", "")
                               + "," + index.ToString() + ",\"" + GetTextBoxText(rClientTargetIp).Replace(" ", "") + "\"";
                        }
                        else
                        {
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(lClientPort).Replace(" ", "")
                              + "," + GetTextBoxText(rClientPort).Replace(" ", "")
                              + "," + index.ToString() + "," + GetTextBoxText(rClientTargetIp).Replace(" ", "");
                        }
                        break;
                    // For example, local port 502 in mode 1 gives AT+TCPCFG=502,1,1,192.168.0.80.
                    // The local port here is trimmed, not stripped of inner spaces.
                    case 1://TCP服务器
                    case 3://onenet
                        // Server modes take only the local port from the form; remote port 1 and a
                        // fixed address are always sent.
                        strCmd = "AT+TCPCFG=" + GetTextBoxText(lServerPort).Trim() + ",1," + index.ToString() + ",192.168.0.80";
                        break;
                    case 4://TCP 双通道
                        // Only the first server goes into AT+TCPCFG. The second server's settings
                        // are sent in the second switch, after TCPCFG has been answered.
                        if (MyJudge.IsDomainName(GetTextBoxText(rDoubleTargetIP1).Trim()) == true)//域名
                        {
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(lDoublePort1).Replace(" ", "") + "," + GetTextBoxText(rDoublePort1).Replace(" ", "")
                               + "," + index.ToString() + ",\"" + GetTextBoxText(rDoubleTargetIP1).Replace(" ", "") + "\"";
                        }
                        else
                        {
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(lDoublePort1).Replace(" ", "") + "," + GetTextBoxText(rDoublePort1).Replace(" ", "")
                            + "," + index.ToString() + "," + GetTextBoxText(rDoubleTargetIP1).Replace(" ", "");
                        }
                        break;
                    case 6://阿里安全云
                    case 7://阿里高级云
                        // Cloud modes 6 and 7 send a fixed remote port and address as well, with
                        // the local port taken from lCloudPort.
                        strCmd = "AT+TCPCFG=" + GetTextBoxText(lCloudPort).Replace(" ", "")
                           + ",1," + index.ToString() + ",192.168.0.80";
                        break;
                    case 8://HTTP
                        // For HTTP and MQTT, the domain check uses the text with all spaces
                        // removed, which is the same text that is sent.
                        if (MyJudge.IsDomainName(GetTextBoxText(rHttpTarget).Replace(" ", "")) == true)//域名
                        {
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(lHttpPort).Replace(" ", "")
                                + "," + GetTextBoxText(rHttpPort).Replace(" ", "")
                                + "," + index.ToString() + ",\"" + GetTextBoxText(rHttpTarget).Replace(" ", "") + "\"";
                        }
                        else
                        {
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(lHttpPort).Replace(" ", "")
                                + "," + GetTextBoxText(rHttpPort).Replace(" ", "")
                                + "," + index.ToString() + "," + GetTextBoxText(rHttpTarget).Replace(" ", "");
                        }
                        break;
                    case 9://Mqtt透传模式
                        if (MyJudge.IsDomainName(GetTextBoxText(MqttIP).Replace(" ", "")) == true)//域名
                        {
                            // The MQTT target is built from MqttLocalPort, MqttPort and MqttIP,
                            // and follows the same quoting rule.
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(MqttLocalPort).Replace(" ", "")
                                + "," + GetTextBoxText(MqttPort).Replace(" ", "")
                                + "," + index.ToString() + ",\"" + GetTextBoxText(MqttIP).Replace(" ", "") + "\"";
                        }
                        else
                        {
                            strCmd = "AT+TCPCFG=" + GetTextBoxText(MqttLocalPort).Replace(" ", "")
                               + "," + GetTextBoxText(MqttPort).Replace(" ", "")
                               + "," + index.ToString() + "," + GetTextBoxText(MqttIP).Replace(" ", "");
                        }
                        break;
                }
                // No case assigns strCmd for an index outside 0 to 9. strCmd then still holds the
                // AT+DTUCLOUD command built for indexes other than 8, and that command is written
                // a second time here.
                SerialPortWrite(strCmd, true);
              // A TCPCFG failure adds to strError only, and the second switch runs anyway.
              if (!AtCmdIsOK("OK", 1500))  {strError += "\r\n 工作模式参数 设置失败\r\n";}

                // This second stage runs after TCPCFG, whether or not that command succeeded, and
                // sends extra settings for the dual server, cloud, HTTP and MQTT modes.
                switch (index)
                {
                    // The second server uses lDoublePort2, rDoublePort2 and rDoubleTarget2, with
                    // the same rule of quoting a domain and sending an address bare.
                    case 4://TCP 双通道
                            //副服务器
                        if (MyJudge.IsDomainName(GetTextBoxText(rDoubleTarget2).Trim()) == true)//域名
                        {
                            // The remote port here is sent without trimming, unlike the local port
                            // and the target.
                            strCmd = "AT+SECONDSERVERADDRESS=" + GetTextBoxText(lDoublePort2).Trim()
                                + "," + GetTextBoxText(rDoublePort2) + ",\"" + GetTextBoxText(rDoubleTarget2).Trim() + "\"";
                        }
                        else
                        {
                            strCmd = "AT+SECONDSERVERADDRESS=" + GetTextBoxText(lDoublePort2).Trim()
                                + "," + GetTextBoxText(rDoublePort2) + "," + GetTextBoxText(rDoubleTarget2).Trim();
                        }
                        // A failure here is reported in strError without counting toward errorNum.
                        SerialPortWrite(strCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 副服务器参数 设置失败\r\n"; }
                        break;
                    case 6:
                    case 7:
                        {   //云平台设置
                            // Modes 6 and 7 send the account again, this time without the leading
                            // 0 field used at line 301.
                            strCmd = "AT+DTUCLOUD=\"" + GetTextBoxText(cloudId) + "\",\"" + GetTextBoxText(cloudPassword) + "\"";
                            // This command sends the ID and password as typed, without removing
                            // spaces as the first AT+DTUCLOUD does.
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500))
                            {
                                errorNum++;
                                strError += "\r\n 云参数 设置失败\r\n";
                            }
                            break;
                        }
                    case 8://HTTP
                        {   //设置 HTTP 路径
                            // The path is quoted and sent exactly as typed, without trimming.
                            strCmd = "AT+PATH=\"" + GetTextBoxText(rHttpPath) + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500))
                            {
                                errorNum++;
                                strError += "\r\n HTTP 路径 设置失败\r\n";
                            }

                            //设置 HTTP 工作参数
                            strCmd = "AT+HTTPCFG=" + GetComboBoxSelectedIndex(linkMode).ToString()
                               + "," + GetComboBoxSelectedIndex(method).ToString()
                               + "," + GetComboBoxSelectedIndex(isReturnHead).ToString();
                            // The three fields are the selected indexes of linkMode, method and
                            // isReturnHead.
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500))
                            {
                                errorNum++;
                                strError += "\r\n HTTP 工作参数 设置失败\r\n";
                            }

                            //设置 HTTP头
                            int length = (GetTextBoxText(httpHead)).Length;
                            // The length is the character count (UTF-16 units) of the same text
                            // that is quoted. For example, "Content-Type: text/plain" has 24
                            // characters, giving AT+HTTPHEAD=24,"Content-Type: text/plain".
                            strCmd = "AT+HTTPHEAD=" + length.ToString() + ",\"" + GetTextBoxText(httpHead) + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500))
                            {
                                errorNum++;
                                strError += "\r\n HTTP头 设置失败\r\n";
                            }
                            break;
                        }

                    case 9://Mqtt透传模式
                        { 
                            //Mqtt心跳
                            strCmd = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart);
                            // The MQTT messages below have no leading line break, and none of
                            // these failures count toward errorNum.
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) {strError += ("Mqtt心跳 设置失败 \r\n");}

                            //CLIENTID
                            strCmd = "AT+CLIENTID=\"" + GetTextBoxText(ClientID1) + "\"";
                            // The client ID, user, password and both topics are each sent inside
                            // quotes, exactly as typed.
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) {  strError += ("Mqtt CLIENTID  设置失败 \r\n");}

                            //Mqtt用户名和密码
                            strCmd = "AT+USERPWD=\"" + GetTextBoxText(mqttuserid) + "\",\"" + GetTextBoxText(mqttpassword) + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) {  strError += ("  Mqtt用户名密码  设置失败 \r\n");}

                            //Mqtt保留推送
                            strCmd = "AT+RETAIN=" + GetComboBoxSelectedIndex(Keepdialog1).ToString();
                            // Retain and clean-session send only the selected combo box index.
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) { strError += ("  Mqtt保留推送  设置失败 \r\n");}

                            //Mqtt清除会话
                            strCmd = "AT+CLEANSSION=" + GetComboBoxSelectedIndex(cleardialog1).ToString();
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) { strError += ("  Mqtt清除会话  设置失败 \r\n");}

                            //Mqtt订阅主题
                            strCmd = "AT+MQTTSUB=\"" + GetTextBoxText(Subtxt1) + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) { strError += ("Mqtt 订阅主题  设置失败 \r\n"); }
                            //Mqtt推送主题
                            strCmd = "AT+MQTTPUB=\"" + GetTextBoxText(pubtxt1) + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 1500)) { strError += ("Mqtt 推送主题  设置失败 \r\n");}
                            break; 
                        }
                }

                //重连延时 
                if ( eVersion > 220515)
                {
                    // The comparison is strictly greater than: an eVersion of 220515 skips the
                    // step and 220601 sends it. relinkTime is sent as typed.
                    SerialPortWrite("AT+LINKDELAY=" + GetTextBoxText(relinkTime), true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        errorNum++;
                        strError += "\r\n 重连延时 设置失败\r\n";
                    }
                }

                //保存所有
                SerialPortWrite("AT&W", true);
                // Saving waits with WaitStr and a longer 2500 argument instead of AtCmdIsOK.
                if (!WaitStr("OK", 2500))
                {
                    errorNum++;
                    strError += "\r\n 参数保存 失败\r\n";
                }

                // The restart is sent even if the save failed. It comes last, after every setting
                // has been written.
                SerialPortWrite("AT+CFUN=1,1", true);
                if (!WaitStr("OK", 2500))
                {
                    errorNum++;
                    strError += "\r\n 设备重启 失败\r\n";
                }
            }
            catch (Exception ex)
            {
                // The full exception text joins any earlier failure messages. Nothing after the
                // throwing step is sent, including the save and restart.
                strError += "操作异常：" + ex.ToString();
            }
            finally
            {
                // Cleared here so the buttons can start a new thread, even after an early return
                // or an exception.
                isThreadAlive = false;
                // ParameterSave is called on every path out of the try block, including the early
                // return and an exception.
                ParameterSave();
                // An empty strError means every reply was OK.
                if (strError == "")
                {
                    Printf("\r\n【设置并保存所有参数成功】\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    // Cleared after printing so the next run's report starts empty.
                    strError = "";
                }
            }
        }

        /// <summary>
        /// The isThreadAlive guard keeps a second serial session from starting while one is
        /// running. The flag is set only after Start and cleared by the worker.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                { return; }
                if (isSerialPortOpen == false)
                { 
                    // With the port closed, no thread is started and isThreadAlive stays false.
                    Printf("未打开串口\r\n"); return; }

                // Leaves configuration mode on a background thread so the form stays responsive.
                myThread = new Thread(GotoTrans);
                myThread.Start();
                // Only GotoTrans (or the worker started by the other handlers) clears this flag
                // again, so clicks are ignored until that worker finishes.
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf("\r\nExit_Config_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Follows the same sequence as Exit_Config_Click: a click is ignored while a worker runs
        /// and reports a closed port, but this handler prints the full exception text rather than
        /// only its message.
        /// </summary>
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                { return; }
                if (isSerialPortOpen == false)
                { 
                    Printf("\r\n未打开串口\r\n");
                    return; }

                // Enters configuration mode on a background thread under the same single-thread
                // guard.
                myThread = new Thread(GetIntoAtMode);
                myThread.Start();
                // Set right after Start, under the same guard as the other handlers.
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Uses the same guard and closed-port check, and starts ReadParameter as the worker.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                { return; }
                if (isSerialPortOpen == false)
                { 
                    Printf("未打开串口\r\n");
                    return; }

                // Reads every parameter on a background thread under the same guard.
                myThread = new Thread(ReadParameter);
                myThread.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

       

        /// <summary>
        /// Asks for the firmware version, then sets VersionNum and deviceType and fits the form to
        /// the model. Returns false on no reply or on an exception.
        /// </summary>
        private bool AskVersion()
        {
            try
            {
                // The line break is appended to the command text here, while SetParameter sends
                // "AT+CGMR" bare. Both pass true as the second argument.
                SerialPortWrite("AT+CGMR\r\n", true);
                // The wait uses the waitTime field rather than a fixed number, and success needs
                // only "OK" somewhere in the reply.
                if (WaitStr("OK", waitTime))//获取成功 并处理
                {
                    // Line breaks, spaces, "OK", "ok" and the "Revision:" label are stripped, so
                    // only the version string is left for display and matching.
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");

                    // For example, a reply "Revision: X_V2.2.5_D20220601" followed by "OK" becomes
                    // X_V2.2.5_D20220601 once the labels, spaces and line breaks are removed.
                    version.Text = strComRecv;

                    // The dots are unescaped, so any single character between the numbers matches.
                    // The pattern needs "_V" before the numbers and "_D" right after them.
                    Regex regex = new Regex("_V(\\d+).(\\d+).(\\d+)_D");
                    Match match = regex.Match(strComRecv);
                    if(match.Groups.Count==4)
                    {
                         // Major times 100, plus minor times 10, plus patch; for example, V2.2.5
                         // gives 225. If the pattern does not match, VersionNum is left unchanged.
                         VersionNum = Convert.ToInt16(match.Groups[1].Value) * 100 + Convert.ToInt16(match.Groups[2].Value)*10 + Convert.ToInt16(match.Groups[3].Value); 
                    }

                    // Firmware 225 or higher offers a third poll mode. SetParameter accepts both
                    // index 1 and index 2 for that mode.
                    if (VersionNum >= 225)
                    {
                        // panel28 is set to 152 tall for the three poll items and 124 for two.
                        panel28.Size = new System.Drawing.Size(315, 152);
                        // Clearing the items leaves pollEn with no selection, so a poll mode must
                        // be chosen again before saving.
                        pollEn.Items.Clear();
                        pollEn.Items.AddRange(new object[] {
                            "不使用轮询",
                            "自定义轮询，采集结果立刻原样返回",
                            "自定义轮询，采集结果转ASCII后JSON打包返回"});
                    }
                    else
                    {
                        panel28.Size = new System.Drawing.Size(315, 124);
                        pollEn.Items.Clear();
                        pollEn.Items.AddRange(new object[] {
                            "不使用轮询",
                            "自定义轮询"});
                    }

                    // The model is found by searching the whole version text for "754" or "755".
                    if (strComRecv.Contains("754"))
                    {
                        // Panel changes are posted to the UI thread with BeginInvoke, so they
                        // apply after this method returns.
                        this.BeginInvoke(new Action(() =>
                        {
                            panel7.Visible = true;
                            panel10.Visible = true;
                            panel15.Visible = true;
                            panel13.Visible = true;
                            panel6.Size = new System.Drawing.Size(315, 42);
                        }));
                        // deviceType is set at once on this thread, before the posted panel
                        // changes run. "754" is checked first, so text that contains both numbers
                        // counts as 754.
                        deviceType = 754;
                    }
                    else if (strComRecv.Contains("755"))
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            panel7.Visible = false;
                            panel10.Visible = false;
                            panel15.Visible = false;
                            panel13.Visible = false;
                            panel6.Size = new System.Drawing.Size(315, 73);

                        }));
                        // The 755 model hides the same four panels that 754 shows and makes panel6
                        // taller, at 73 instead of 42.
                        deviceType = 755;
                    }
                    else
                    {
                        // For any other model, deviceType is not assigned and keeps its previous
                        // value.
                        this.BeginInvoke(new Action(() =>
                        {
                            // Any other model hides the four panels and keeps panel6 at 42, while
                            // deviceType keeps its previous value.
                            panel7.Visible = false;
                            panel10.Visible = false;
                            panel15.Visible = false;
                            panel13.Visible = false;
                            panel6.Size = new System.Drawing.Size(315, 42);

                        }));
                    }
                    // The method returns true whenever "OK" arrived, even if neither the version
                    // pattern nor a model number matched.
                    return true;
                }
                // The failure is only added to strError, which this method does not print. The
                // caller's own reporting shows it.
                strError += "\r\n 读取 版本 错误\r\n";
                return false;
            }
            catch (Exception ex)
            {
                // An exception prints its message at once and does not add it to strError.
                Printf("\r\n AskVersion " + ex.Message.ToString());
                return false;
            }
        }
    }
}
