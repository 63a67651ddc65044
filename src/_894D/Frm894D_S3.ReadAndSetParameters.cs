/*
 * Reads a serial-attached module's settings with AT commands and writes them back, keeping basic
 * settings in bOP and per-channel settings in chnOP[0..3]. Reading starts in Read_All_Click, which
 * runs ReadParamter on a worker thread; each query step parses strComRecv with regular expressions
 * into bOP or chnOP and appends failures to the shared errStr. The isThreadAlive flag is set
 * before the thread starts and cleared when it finishes, so only one read runs at a time. Writing
 * goes through SetBasicInfo and SetChannelParameter, which send one command per setting through
 * SetParmeter and record failures without stopping. Channel numbers in commands are the chnOP
 * index plus one.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S3 : Form
    {
        #region 读参数的相关函数
        
        /// <summary>
        /// Enters config mode, sends the query, then needs both the "+CERTIFICATE: " text and the
        /// final OK, each within 4000 ms. It then parses entry types 1 to 4 (CA, client
        /// certificate, key, password) from the same reply. It returns true once both waits
        /// succeed, even if some entries fail to parse or have bad lengths; those problems show up
        /// only in errStr.
        /// </summary>
        private bool ReadCertificate()
        {
            if (!GointoAT())
            {
                errStr += "\r\n 读取证书时候，进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+CERTIFICATE?\r\n");
            if (AtCmdIsOK("+CERTIFICATE: ", 4000) && AtCmdIsOK("\r\nOK\r\n", 4000))
            {
                // For a reply line such as +CERTIFICATE: 1,1,5,"abcde", group 1 is the channel
                // (1), group 2 the declared length (5) and group 3 the quoted text ("abcde"). The
                // greedy .* stops at a line break, so the text runs to the last quote on that
                // line. Only the first matching line of each type is used.
                regex = new Regex(@"\+CERTIFICATE: (\d),1,(\d+),\""(.*)\""");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    // Only the type-1 entry sets the certificate channel; the other types only
                    // fill their text fields.
                    bOP.CboCertificateChannel = Convert.ToInt32(match.Groups[1].Value.ToString());
                    // The declared length must equal the captured text length. For example,
                    // declared 1200 with 1180 characters captured blanks the field and records an
                    // error, so no partial text is stored.
                    if (Convert.ToInt32(match.Groups[2].Value.ToString()) == match.Groups[3].Value.ToString().Length)
                        bOP.TxtCaCrt = match.Groups[3].Value.ToString();
                    else
                    {
                        errStr += "\r\n CA 证书读取错误";
                        bOP.TxtCaCrt = "";
                    }
                }
                // Type 2 fills the client certificate, using the same length check as the CA
                // entry.
                regex = new Regex(@"\+CERTIFICATE: (\d),2,(\d+),\""(.*)\""");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    if (Convert.ToInt32(match.Groups[2].Value.ToString()) == match.Groups[3].Value.ToString().Length)
                        bOP.TxtClientCrt = match.Groups[3].Value.ToString();
                    else
                    {
                        errStr += "\r\n client 证书读取错误";
                        bOP.TxtClientCrt = "";
                    }
                }
                // Type 3 fills the client key.
                regex = new Regex(@"\+CERTIFICATE: (\d),3,(\d+),\""(.*)\""");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    if (Convert.ToInt32(match.Groups[2].Value.ToString()) == match.Groups[3].Value.ToString().Length)
                        bOP.TxtClientKeyCrt = match.Groups[3].Value.ToString();
                    else
                    {
                        errStr += "\r\n key 证书读取错误";
                        bOP.TxtClientKeyCrt = "";
                    }
                }
                // Type 4 fills the client password.
                regex = new Regex(@"\+CERTIFICATE: (\d),4,(\d+),\""(.*)\""");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    if (Convert.ToInt32(match.Groups[2].Value.ToString()) == match.Groups[3].Value.ToString().Length)
                        bOP.TxtClientPwd = match.Groups[3].Value.ToString();
                    else
                    {
                        errStr += "\r\n password 读取错误";
                        bOP.TxtClientPwd = "";
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true only when both waits succeed and a number is parsed; every other path
        /// returns false.
        /// </summary>
        private bool ReadRcmdcloudEn()
        {
            if (!GointoAT())
            {
                errStr += "\r\n 读取远程配置平台，进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+RCMDCLOUDEN?\r\n");
            if (AtCmdIsOK("+RCMDCLOUDEN:", 4000) && AtCmdIsOK("\r\nOK\r\n", 4000))
            {
                Regex rg = new Regex(@"\+RCMDCLOUDEN:(\d+)");
                // Spaces are stripped first, so "+RCMDCLOUDEN: 1" and "+RCMDCLOUDEN:1" both parse
                // to 1.
                Match m = rg.Match(strComRecv.Replace(" ", ""));
                if (m.Groups.Count > 1)
                {
                    bOP.CboRCmdCloudEn = Convert.ToInt32(m.Groups[1].Value.ToString());

                    return true;
                }
                else
                {
                    errStr += "\r\n 远程配置平台 读取错误";
                }
            }

            return false;
        }
        /// <summary>
        /// Worker-thread body of a full read. The steps run in this order whatever each one
        /// returns, and every failure is collected in errStr. An exception skips the remaining
        /// steps and shows a message box, but the finally block still reports and releases the busy
        /// flag.
        /// </summary>
        private void ReadParamter(object o)
        {
            try
            {
                // Reset first so that only this run's errors are reported at the end.
                errStr = "";
                GetVersion();
                ReadDtuAll();
                ReadCertificate();
                ReadRcmdcloudEn();
                ReadJSONSET();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ReadParamter"+ex.Message.ToString());
            }
            finally
            {
                // An empty errStr means no step recorded a failure, so a green completion message
                // is printed instead of the error list.
                if (errStr == "")
                {
                    Printf("\r\n读取完成\r\n", System.Drawing.Color.Lime);

                }
                else
                {
                    Printf(errStr);
                }
                // Must be cleared here, because Read_All_Click ignores clicks while this flag is
                // set.
                isThreadAlive = false;
                JustRefreshFrm894D(frmIndex);
            }
        }

        /// <summary>
        /// Queries the WebSocket setting, then the HTTP URL of all four channels, storing each URL
        /// in chnOP[n].HTTPURL2. Each URL is read in two stages: a first pattern gets the declared
        /// length, and a second pattern built from it takes exactly that many characters after the
        /// comma. Failures append to errStr and exceptions are printed; nothing is returned.
        /// </summary>
        private void Read_AT_WEBSOCKET_Parmeter()
        {
            try
            {
                SerialPortWrite("AT+WEBSOCKET?", true);
                if (!AtCmdIsOK("\r\nOK\r\n", 4500))
                {
                    errStr += "\r\n 读取 WEBSOCKET 错误\r\n";

                }
                else
                {
                    strComRecv = strComRecv.Replace(" ", "");
                    SerialPortWrite("AT+HTTPURL?\r\n", true);
                    // A failed wait only records an error; parsing below still runs on whatever
                    // strComRecv holds.
                    if (!AtCmdIsOK("\r\nOK\r\n", 4500))
                    {
                        errStr += "\r\n 读取 HTTPURL 错误\r\n";
                    }
                    // The patterns keep the space after the colon, so they match the HTTPURL reply
                    // in the form the module sends it.
                    Regex rg = new Regex(@"\+HTTPURL: 1,(\d+),");

                    Match m = rg.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int len = Convert.ToInt32(m.Groups[1].ToString());
                        // If fewer than len characters follow the comma, this pattern does not
                        // match and the content error below is recorded.
                        rg = new Regex(@"\+HTTPURL: 1,(\d+),([\s\S]{" + len.ToString() + @"})");

                        m = rg.Match(strComRecv);
                        if (m.Groups.Count == 3)
                        {
                            chnOP[0].HTTPURL2 = m.Groups[2].Value.ToString();
                        }
                        else
                        {
                            errStr += "\r\n 读取 通道1 URL内容   错误\r\n";
                        }
                    }
                    else
                    {
                        errStr += "\r\n 读取 通道1 URL   错误\r\n";
                    }


                    // Channels 2 to 4 repeat the same two-stage parse, each writing only its own
                    // chnOP slot and its own error messages.
                    rg = new Regex(@"\+HTTPURL: 2,(\d+),");

                    m = rg.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int len = Convert.ToInt32(m.Groups[1].ToString());
                        rg = new Regex(@"\+HTTPURL: 2,(\d+),([\s\S]{" + len.ToString() + @"})");

                        m = rg.Match(strComRecv);
                        if (m.Groups.Count == 3)
                        {
                            chnOP[1].HTTPURL2 = m.Groups[2].Value.ToString();
                        }
                        else
                        {
                            errStr += "\r\n 读取 通道2 URL内容   错误\r\n";
                        }
                    }
                    else
                    {
                        errStr += "\r\n 读取 通道2 URL   错误\r\n";
                    }

                    rg = new Regex(@"\+HTTPURL: 3,(\d+),");

                    m = rg.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int len = Convert.ToInt32(m.Groups[1].ToString());
                        rg = new Regex(@"\+HTTPURL: 3,(\d+),([\s\S]{" + len.ToString() + @"})");

                        m = rg.Match(strComRecv);
                        if (m.Groups.Count == 3)
                        {
                            chnOP[2].HTTPURL2 = m.Groups[2].Value.ToString();
                        }
                        else
                        {
                            errStr += "\r\n 读取 通道3 URL内容   错误\r\n";
                        }
                    }
                    else
                    {
                        errStr += "\r\n 读取 通道3 URL   错误\r\n";
                    }
                    rg = new Regex(@"\+HTTPURL: 4,(\d+),");

                    m = rg.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int len = Convert.ToInt32(m.Groups[1].ToString());
                        rg = new Regex(@"\+HTTPURL: 4,(\d+),([\s\S]{" + len.ToString() + @"})");

                        m = rg.Match(strComRecv);
                        if (m.Groups.Count == 3)
                        {
                            chnOP[3].HTTPURL2 = m.Groups[2].Value.ToString();
                        }
                        else
                        {
                            errStr += "\r\n 读取 通道4 URL内容   错误\r\n";
                        }
                    }
                    else
                    {
                        errStr += "\r\n 读取 通道4 URL   错误\r\n";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are printed directly and not added to errStr.
                Printf("\r\n" + ex.ToString());
            }
        }


        #endregion
        /// <summary>
        /// Starts a full read in the background. A click is ignored while a read is running or when
        /// the serial port is closed.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf( "\r\n 未打开串口\r\n");
                    return;
                }
                // Set before the thread is created, so a second click arriving before the thread
                // runs is already rejected.
                isThreadAlive = true;

                myThread = new Thread(ReadParamter);
                // frmIndex is passed as the thread argument; ReadParamter refreshes with the
                // frmIndex field in its finally block.
                myThread.Start(frmIndex);
            }
            catch (Exception ex)
            {
                Printf("\r\n Read_All_Click error "+ex.Message.ToString());
            }

        }

        
        /// <summary>
        /// Sends AT+CGMR and waits up to 2000 ms for "OK", retrying once, so the wait can reach
        /// about 4000 ms. Only after a success does analyse_version_reponse parse the reply.
        /// </summary>
        private bool GetVersion()
        {
            if (!GointoAT())
            {
                errStr += "\r\n 进入配置状态失败";
                return false;
            }


            SerialPortWrite("AT+CGMR\r\n");
            if (!AtCmdIsOK("OK", 2000))
            {
                SerialPortWrite("AT+CGMR\r\n");
                if (!AtCmdIsOK("OK", 2000))
                {
                    errStr += "\r\n 查询版本号失败";
                    return false;
                }
            }
            analyse_version_reponse();
            return true;
        }

        #region set param

        /// <summary>
        /// Reloads bOP from the basic-settings control first, so the values written are those
        /// currently on screen, not those from the last read. Each setting is its own command; a
        /// failure adds to errStr and the later commands are still sent. Text values are inserted
        /// as they stand, and some are wrapped in double quotes.
        /// </summary>
        private void SetBasicInfo()
        {
            bOP = UC894DBasic.GetControl();

            if (!SetParmeter("AT+DEVICEID=\"" + bOP.TxtDeviceId + "\"\r\n"))
            {
                errStr += "\r\n配置 设备ID 错误";
            }

            if (!SetParmeter("AT+RELINKTIME=" + bOP.TxtRelinkTime + "\r\n"))
            {
                errStr += "\r\n配置 重连间隔 错误";
            }

            if (!SetParmeter("AT+DSCTIME=" + bOP.TxtDsctime + "\r\n"))
            {
                errStr += "\r\n配置 网络连接超时时间重启 错误";
            }

            if (!SetParmeter("AT+ACKTIME=" + bOP.TxtAckTime + "\r\n"))
            {
                errStr += "\r\n配置 网络下行数据超时重启 错误";
            }

            if (!SetParmeter("AT+PORTTIME=" + bOP.TxtPortTime + "\r\n"))
            {
                errStr += "\r\n配置 串口上行数据超时重启 错误";
            }

            if (!SetParmeter("AT+RESTIME=" + bOP.TxtRestTime + "\r\n"))
            {
                errStr += "\r\n配置 定时重启 错误";
            }

            // The APN is sent with empty user and password fields and a fixed final 0.
            if (!SetParmeter("AT+CSTT=\"" + bOP.TxtApnPoint + "\",\"" + "" + "\",\"" + "" + "\"," + 0.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 APN参数 错误";
            }
            if (!SetParmeter("AT+SENDID=" + bOP.CboChannelProcotol.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道区分 错误";
            }
            if (!SetParmeter("AT+CACHE=" + bOP.CboCacheSaveMode.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道缓存  错误";
            }
            // Two report switches share one command, as "AT+AUTOSTATUS=a,b".
            if (!SetParmeter("AT+AUTOSTATUS=" + bOP.CboConnectReport.ToString() + "," + bOP.CboATReadyReport.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 运行日志  错误";
            }
            if (!SetParmeter("AT+RCMDCLOUDEN=" + bOP.CboRCmdCloudEn.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 远程配置平台开关  错误";
            }
        }

        /// <summary>
        /// Sends only the work mode for a disabled channel. For example, index 2 with mode 0 gives
        /// "AT+DTUMODE=0,3".
        /// </summary>
        private void CloseChannel(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
        }

        /// <summary>
        /// Sets the mode and primary server for TCP/UDP client use. CboIsUdp equal to 1 selects
        /// "UDP"; any other value selects "TCP". The backup-enable command carries the flags of all
        /// four channels at once, so configuring any channel resends every channel's flag. The
        /// backup address is sent only when this channel's flag is 1.
        /// </summary>
        private void TcpWorkMode(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+DSCADDR=" + chnNo.ToString() + ",\"" + (chnOP[chn].CboIsUdp == 1 ? "UDP" : "TCP") + "\",\"" + chnOP[chn].TxtTcpIp + "\"," + chnOP[chn].TxtTcpPort + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 目标服务器  错误";
            }
            if (!SetParmeter("AT+SECSERVER=" + chnOP[0].CboDeputyEn.ToString() + "," + chnOP[1].CboDeputyEn.ToString() + "," + chnOP[2].CboDeputyEn.ToString() + "," + chnOP[3].CboDeputyEn.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 副服务器  错误";
            }
            if (chnOP[chn].CboDeputyEn == 1)
            {
                if (!SetParmeter("AT+DSC2ADDR=" + chnNo.ToString() + ",\"" + (chnOP[chn].Cbo2IsUdp == 1 ? "UDP" : "TCP") + "\",\"" + chnOP[chn].Txt2TcpIp + "\"," + chnOP[chn].Txt2TcpPort + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " 副目标服务器  错误";
                }
            }

        }

        /// <summary>
        /// Sends the MQTT server, client ID and user/password, each ending with the channel number.
        /// The backup flags for all four channels are sent together, and the backup server, client
        /// ID and credentials follow only when this channel's backup is enabled.
        /// </summary>
        private void MqttWorkMode(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+IPPORT=\"" + chnOP[chn].TxtMqttIp + "\"," + chnOP[chn].TxtMqttPort + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt服务器  错误";
            }
            if (!SetParmeter("AT+CLIENTID=\"" + chnOP[chn].TxtMqttClient + "\"," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt ClientID 错误";
            }
            if (!SetParmeter("AT+USERPWD=\"" + chnOP[chn].TxtMqttUName + "\",\"" + chnOP[chn].TxtMqttUPwd + "\"," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 用户名与密码 错误";
            }
            if (!SetParmeter("AT+SECSERVER=" + chnOP[0].CboDeputyEn.ToString() + "," + chnOP[1].CboDeputyEn.ToString() + "," + chnOP[2].CboDeputyEn.ToString() + "," + chnOP[3].CboDeputyEn.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 副服务器  错误";
            }
            if (chnOP[chn].CboDeputyEn == 1)
            {
                if (!SetParmeter("AT+IP2PORT=\"" + chnOP[chn].TxtDeputyMqttIp + "\"," + chnOP[chn].TxtDeputyMqttPort + "," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 副服务器 地址  错误";
                }
                if (!SetParmeter("AT+CLIENT2ID=\"" + chnOP[chn].TxtDeputyMqttClientId + "\"," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 副服务器 ClientID 错误";
                }
                if (!SetParmeter("AT+USER2PWD=\"" + chnOP[chn].TxtDeputyMqttUName + "\",\"" + chnOP[chn].TxtDeputyMqttUPwd + "\"," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 副服务器 用户名与密码 错误";
                }

            }
        }

        /// <summary>
        /// Sends the MQTT session settings shared by modes 2, 6 and 7: will message, topic
        /// blocking, clean session, keepalive, five subscription slots and two publish slots.
        /// </summary>
        private void MqttAgreemetParameter(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+WILL=\"" + chnOP[chn].TxtWillTopic + "\",\"" + chnOP[chn].TxtWillMessage + "\"," + chnOP[chn].CboWillQos.ToString() + "," + chnOP[chn].CboWillRetain.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 遗嘱 错误";
            }
            // Carries the topic-filter flag of all four channels in one command, whichever channel
            // is being set.
            if (!SetParmeter("AT+BLOCKINFO=" + chnOP[0].CboTopicFilter.ToString() + "," + chnOP[1].CboTopicFilter.ToString() + "," + chnOP[2].CboTopicFilter.ToString() + "," + chnOP[3].CboTopicFilter.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 屏蔽非订阅主题 错误";
            }
            if (!SetParmeter("AT+CLEANSESSION=" + chnOP[chn].CboCleanssion.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 清除会话标志 错误";
            }
            if (!SetParmeter("AT+MQTTKEEP=" + chnOP[chn].TxtMqttHeart + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 协议心跳 错误";
            }
            // A subscription combo value of 3 marks an unused slot, which is sent as flag 0 with
            // an empty topic and 0. Otherwise flag 1, the topic and the combo value are sent. For
            // example, slot 1 with value 1 on channel 2 gives "AT+MQTTSUB=1,\"topic\",1,1,2".
            for (int i = 0; i < 5; i++)
            {
                if (chnOP[chn].CboSub[i] == 3)
                {
                    if (!SetParmeter("AT+MQTTSUB=0,\"" + "" + "\",0," + (i + 1).ToString() + "," + chnNo.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 订阅主题" + (i + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    if (!SetParmeter("AT+MQTTSUB=1,\"" + chnOP[chn].TxtSTopic[i] + "\"," + chnOP[chn].CboSub[i].ToString() + "," + (i + 1).ToString() + "," + chnNo.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 订阅主题" + (i + 1).ToString() + " 错误";
                    }
                }
            }
            // Publish slots follow the same rule with 3 as unused, and both slots share one retain
            // value.
            for (int i = 0; i < 2; i++)
            {
                if (chnOP[chn].CboPub[i] == 3)
                {
                    if (!SetParmeter("AT+MQTTPUB=0,\"" + "" + "\",0," + chnOP[chn].CboPubRetain.ToString() + "," + (i + 1).ToString() + "," + chnNo.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 推送主题" + (i + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    if (!SetParmeter("AT+MQTTPUB=1,\"" + chnOP[chn].TxtPTopic[i] + "\"," + chnOP[chn].CboPub[i].ToString() + "," + chnOP[chn].CboPubRetain.ToString() + "," + (i + 1).ToString() + "," + chnNo.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 推送主题" + (i + 1).ToString() + " 错误";
                    }
                }
                // A division value of 0 sends flag 0 with an empty string; any other value sends
                // flag 1 with that slot's division text.
                if (chnOP[chn].CboPubDivision[i] == 0)
                {
                    if (!SetParmeter("AT+MQTTPUBID=" + chnNo.ToString() + "," + (i + 1).ToString() + ",0,\"" + "" + "\"\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 推送区分" + (i + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    if (!SetParmeter("AT+MQTTPUBID=" + chnNo.ToString() + "," + (i + 1).ToString() + ",1,\"" + chnOP[chn].TxtPubDivisionStr[i] + "\"\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " Mqtt 推送区分" + (i + 1).ToString() + " 错误";
                    }
                }
            }
        }

        /// <summary>
        /// Used for work modes 3 and 4. The first AT+DTUCLOUD field is mode minus 2, so mode 3
        /// sends 1 and mode 4 sends 2.
        /// </summary>
        private void SetDtuCloudParameter(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+DTUCLOUD=" + (chnOP[chn].CboWorkMode - 2).ToString() + ",\"" + chnOP[chn].TxtDtuId + "\",\"" + chnOP[chn].TxtDtuPwd + "\"," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 云工作参数  错误";
            }
        }

        /// <summary>
        /// The URL and header text follow the channel number without quotes, as typed.
        /// </summary>
        private void SetHttpParameter(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+HTTPEN=" + chnNo.ToString() + "," + chnOP[chn].CboIsGet.ToString() + "," + chnOP[chn].CboIsReturnHead.ToString() + "," + chnOP[chn].CboIsKeepLink.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " HTTP 工作参数 错误";
            }
            if (!SetParmeter("AT+HTTPURL=" + chnNo.ToString() + "," + chnOP[chn].TxtHttpUrl + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " HTTP URL  错误";
            }
            if (!SetParmeter("AT+HTTPHEAD=" + chnNo.ToString() + "," + chnOP[chn].TxtHttpHead + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " HTTP Head  错误";
            }
        }

        /// <summary>
        /// Sends the product key, device secret, device name and region. Server mode 1 sends the
        /// custom host and port; any other value sends an empty host with port 1883.
        /// </summary>
        private void SetAlyParameter(int chn)
        {
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+ALYMQTT=0,\"" + chnOP[chn].TxtAlyProductKey + "\",\"" + chnOP[chn].TxtAlyDeviceSecret + "\",\"" + chnOP[chn].TxtAlyDeviceName + "\"," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 阿里云工作参数  错误";
            }
            if (!SetParmeter("AT+ALYREGIONID=\"" + chnOP[chn].TxtAlyRegionId + "\"," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 阿里云区域  错误";
            }
            if (chnOP[chn].CboAlyServerMode == 1)
            {
                if (!SetParmeter("AT+IPPORT=\"" + chnOP[chn].TxtAlyIp + "\"," + chnOP[chn].TxtAlyPort + "," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " 阿里云 服务器  错误";
                }
            }
            else
            {
                if (!SetParmeter("AT+IPPORT=\"" + "" + "\",1883," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " 阿里云 服务器  错误";
                }
            }

        }
        /// <summary>
        /// Server mode 1 sends the custom address fields; any other value sends a fixed default
        /// host on port 1883.
        /// </summary>
        private void SetOneNetParameter(int chn)
        {
            int chnNo = chn + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+ONENETMQTT=0,\"" + chnOP[chn].TxtOneNetProductKey + "\",\"" + chnOP[chn].TxtOneNetClientId + "\",\"" + chnOP[chn].TxtOneNetUName + "\"," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " ONENET工作参数  错误";
            }
            if (chnOP[chn].CboOneNetServerMode == 1)
            {
                if (!SetParmeter("AT+IPPORT=\"" + chnOP[chn].TxtAlyIp + "\"," + chnOP[chn].TxtAlyPort + "," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " OneNet 服务器  错误";
                }
            }
            else
            {
                if (!SetParmeter("AT+IPPORT=\"studio-mqtt.heclouds.com\",1883," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " OneNet 服务器  错误";
                }
            }
        }
        /// <summary>
        /// Dispatches on the channel's work mode (0 to 8) to the matching setter. Modes 2, 6 and 7
        /// also get the shared MQTT session settings. An unlisted mode sends nothing from the
        /// switch but still gets the common block below.
        /// </summary>
        private void SetChannelParameter(int chn)
        {
            int chnNo = chn + 1;//通道号
            switch (chnOP[chn].CboWorkMode)
            {
                case 0:
                    CloseChannel(chn);
                    break;
                case 1:
                    #region TCPUDP客户端模式
                    TcpWorkMode(chn);
                    #endregion
                    break;
                case 2:
                    #region MQTT模式
                    MqttWorkMode(chn);
                    MqttAgreemetParameter(chn);
                    #endregion
                    break;
                case 3:
                case 4:
                    //云平台接口
                    SetDtuCloudParameter(chn);
                    break;
                case 5:
                    //设置Http
                    SetHttpParameter(chn);
                    break;
                case 6:
                    #region 阿里云协议
                    SetAlyParameter(chn);
                    MqttAgreemetParameter(chn);
                    #endregion
                    break;
                case 7:
                    #region ONENet协议
                    SetOneNetParameter(chn);
                    MqttAgreemetParameter(chn);
                    #endregion
                    break;
                case 8:
                    SetSocket1_WEBSOCKET_Parmeter(chn);
                    break;
            }

            // A disabled channel (mode 0) gets only its mode command; every other mode continues
            // to the common per-channel commands.
            if (chnOP[chn].CboWorkMode == 0)
            {
            }
            else
            {
                // The SSL command is left out when IsS2 is true.
                if (!IsS2)
                {
                    if (!SetParmeter("AT+MQTTSSL=" + chnOP[chn].CboSSL.ToString() + "," + chnNo.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + chnNo.ToString() + " SSL加密  错误";
                    }
                }

                // An empty heartbeat interval is sent as 0. For mode 8, KEEPALIVE and DTUID are
                // sent again here after the WebSocket setter has already sent its own versions.
                if (!SetParmeter("AT+KEEPALIVE=" + (chnOP[chn].TxtHeartTime == "" ? "0" : chnOP[chn].TxtHeartTime) + "," + chnOP[chn].CboHeartIsHex.ToString() + ",\"" + chnOP[chn].TxtHeartData + "\"," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " 业务心跳  错误";
                }
                if (!SetParmeter("AT+DTUID=" + chnOP[chn].CboRegistSendMode.ToString() + "," + chnOP[chn].CboRegistInfo.ToString() + "," + chnOP[chn].CboRegistIsHex.ToString() + ",\"" + chnOP[chn].TxtRegistData + "\"," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " 业务注册包  错误";
                }
                if (!SetParmeter("AT+TCPMODBUS=" + chnOP[chn].CboTcpModbus.ToString() + "," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " MODBUS RTU 转 MODBUS TCP  错误";
                }
                if (!SetParmeter("AT+TCPHEX=" + chnOP[chn].CboServerHex.ToString() + "," + chnNo.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + chnNo.ToString() + " TCP HEX转换  错误";
                }

            }


        }


        /// <summary>
        /// Writes the WebSocket channel settings through SerialPortWrite and a 1500 ms "OK" wait
        /// rather than SetParmeter. These strings carry no "\r\n". The URL goes unquoted and the
        /// heartbeat interval is sent as stored, even when empty. Each failure adds a message
        /// ending in a line break to errStr, and the later commands are still sent.
        /// </summary>
        private void SetSocket1_WEBSOCKET_Parmeter(int chn)
        {
            string str = "";
            int chnNo = chn + 1;//通道号
            if (!SetParmeter("AT+DTUMODE=" + chnOP[chn].CboWorkMode.ToString() + "," + chnNo.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + chnNo.ToString() + " 工作模式  错误";
            }

            str = "AT+HTTPURL=" + (chn + 1).ToString() + "," + chnOP[chn].HTTPURL2;
            SerialPortWrite(str, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (chn + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            str = "AT+KEEPALIVE=" + chnOP[chn].TxtHeartTime + "," + Convert.ToInt32(chnOP[chn].CboHeartIsHex).ToString() + ",\"" + chnOP[chn].TxtHeartData + "\"," + (chn + 1).ToString();
            SerialPortWrite(str, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (chn + 1).ToString() + " 心跳 设置失败 \r\n";
            }

            str = "AT+DTUID=" + chnOP[chn].CboRegistSendMode.ToString() + "," + chnOP[chn].CboRegistInfo.ToString() + "," + chnOP[chn].CboRegistIsHex.ToString() + ",\"" + chnOP[chn].TxtRegistData + "\"," + (chn + 1).ToString();
            SerialPortWrite(str, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (chn + 1).ToString() + " 注册包 设置失败 \r\n";
            }

            str = "AT+WEBSOCKET=" + chnOP[chn].CboWebFormat.ToString() + "," + (chn + 1).ToString();
            SerialPortWrite(str, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (chn + 1).ToString() + " websocket数据格式 设置失败 \r\n";
            }
        }
        #endregion
    }
}
