/*
 * Reads a serial-attached DTU's settings with AT commands and writes them back from the form's
 * option objects. Read_All_Click starts a worker thread running ReadParamter, which queries
 * version, general settings, certificates and the remote-configuration switch, parsing each reply
 * from strComRecv into bOP. On the write side, SetBasicInfo sends device-wide settings from bOP,
 * and SetChannelParameter sends one channel's settings from chnOP[c], picking helpers by work
 * mode. Every step reports failure by appending a line to the shared errStr and then moves on, so
 * one bad command does not stop the ones after it. Channel indexes c are 0-based, while every AT
 * command carries the 1-based number c + 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;


namespace TALVEBEX._894D
{
    public partial class Frm894D_S2 : Form
    {
        /// <summary>
        /// Fills bOP's certificate channel and its four certificate records (CA, client, key,
        /// password) from one AT+CERTIFICATE? reply, and returns false only when AT mode can't be
        /// entered or the reply lacks its prefix or the trailing OK.
        /// </summary>
        private Boolean ReadCertificate()
        {
            
            // Each read helper enters AT mode on its own, so the helpers can be called in any
            // order.
            if (!GointoAT())
            {
                errStr += "\r\n 读取证书时候，进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+CERTIFICATE?\r\n");
            // Both waits must succeed: first the record prefix, then the final OK, each with a
            // 4000 ms timeout.
            if (AtCmdIsOK("+CERTIFICATE: ", 4000) && AtCmdIsOK("\r\nOK\r\n", 4000))
            {
                // The first number in record 1 is the certificate channel.
                regex = new Regex("\\+CERTIFICATE: (\\d),1,(\\d+),\\\"(.*)\\\"");
                // Uses the class-level regex and match fields, so their values are overwritten by
                // each record parsed below.
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    bOP.CboCertificateChannel = Convert.ToInt32(match.Groups[1].Value.ToString());
                    // The reply declares each payload's length before the quoted text. A record is
                    // accepted only when that number equals the captured text's length: for
                    // 1,1,5,"abcde" the declared 5 matches five characters, and 5 with "abc"
                    // fails.
                    if (Convert.ToInt32(match.Groups[2].Value.ToString()) == match.Groups[3].Value.ToString().Length)
                        bOP.TxtCaCrt = match.Groups[3].Value.ToString(); 
                    else
                    {
                        // On a length mismatch the field is blanked rather than left holding the
                        // previous value, and the error is queued for the summary.
                        errStr += "\r\n CA 证书读取错误";
                        bOP.TxtCaCrt = "";
                    }
                    
                }
                // Record type 2 carries the client certificate; its channel digit is matched but
                // not stored.
                regex = new Regex("\\+CERTIFICATE: (\\d),2,(\\d+),\\\"(.*)\\\"");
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
                // Record type 3 carries the client key.
                regex = new Regex("\\+CERTIFICATE: (\\d),3,(\\d+),\\\"(.*)\\\"");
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
                // Record type 4 carries the password and uses the same length check.
                regex = new Regex("\\+CERTIFICATE: (\\d),4,(\\d+),\\\"(.*)\\\"");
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
                // Returns true even if some records failed their length check; those failures
                // appear only in errStr.
                return true;
            }
            else                
                return false;

        }
        /// <summary>
        /// Reads the remote-configuration switch into bOP.CboRCmdCloudEn and returns true only when
        /// a number was parsed from the reply.
        /// </summary>
        private Boolean ReadRcmdcloudEn()
        {
            // These locals hide the class-level regex and match fields, so this method leaves them
            // untouched.
            Regex regex;
            Match match;
            if (!GointoAT())
            {
                errStr += "\r\n 读取远程配置平台，进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+RCMDCLOUDEN?\r\n");
            if (AtCmdIsOK("+RCMDCLOUDEN:", 4000) && AtCmdIsOK("\r\nOK\r\n", 4000))
            {
                regex = new Regex("\\+RCMDCLOUDEN:(\\d+)");
                // Spaces are stripped before matching, so both "+RCMDCLOUDEN: 1" and
                // "+RCMDCLOUDEN:1" fit the space-free pattern.
                match = regex.Match(strComRecv.Replace(" ",""));
                if (match.Groups.Count == 2)
                {
                    bOP.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                    return true;
                }
                else
                {
                    // Reached when the reply arrived but held no number after the prefix; the
                    // method then falls through and returns false.
                    errStr += "\r\n 远程配置平台 读取错误";
                }
            }
            return false;

        }
        /// <summary>
        /// Thread entry point for a full read. The argument passed by Read_All_Click is not used;
        /// the form index comes from the frmIndex field.
        /// </summary>
        private void ReadParamter(object o)
        {
            try
            {
                // Clears errors from any earlier run, so the summary printed in finally covers
                // only this read.
                errStr = "";
                GetVersion();
                // Steps run in a fixed order, and the bool results are ignored here because each
                // step records its own failure in errStr.
                ReadDtuAll();
                ReadCertificate();
                ReadRcmdcloudEn();
                // The return still runs the finally block, so the summary and the thread-flag
                // reset happen on success too.
                return;
            }
            catch (Exception x)
            {
                // An exception stops the remaining steps; the finally block still prints any
                // messages gathered before it.
                System.Windows.Forms.MessageBox.Show("\r\n ReadParamter" + x.Message.ToString());
            }
            finally
            {
                // An empty errStr means no step reported a failure, and a green completion message
                // is printed.
                if (errStr == "")
                {
                    Printf("\r\n读取完成\r\n", Color.Lime);
                    
                }
                else
                {
                    Printf(errStr);
                    
                }
                // Clearing the flag lets Read_All_Click start another read; it must stay in
                // finally so an exception cannot leave reads locked out.
                isThreadAlive = false;
                // Refreshes the form from the values the read wrote into bOP and chnOP.
                JustRefreshFrm894D(frmIndex);
            }
        }
        /// <summary>
        /// Reads the HTTP URL of each of channels 1–4 into chnOP[0..3].HTTPURL2, once the
        /// AT+WEBSOCKET? query has been answered with OK.
        /// </summary>
        private void Read_AT_WEBSOCKET_Parmeter()
        {
            try
            {
                // Unlike the other queries, this write adds no "\r\n" and passes true as the
                // second argument.
                SerialPortWrite("AT+WEBSOCKET?", true);
                if (!AtCmdIsOK("\r\nOK\r\n", 4500))// 需要有回应
                {
                    errStr += "\r\n 读取 WEBSOCKET 错误\r\n";
                }
                else
                {
                    // Spaces are removed from the reply buffer before the HTTPURL query is sent.
                    strComRecv = strComRecv.Replace(" ", "");
                    SerialPortWrite("AT+HTTPURL?\r\n", true);
                    // A missing OK is logged, but parsing still runs on whatever text strComRecv
                    // holds.
                    if (!AtCmdIsOK("\r\nOK\r\n", 4500))// 需要有回应
                    {
                        errStr += "\r\n 读取 HTTPURL 错误\r\n";
                    }
                    Regex r;
                    Match m;
                    // Parsing is two-stage: first read the declared length N after "1,", then
                    // match exactly N characters.
                    r = new Regex(@"\+HTTPURL: 1,(\d+),");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int tmp1 = Convert.ToInt32(m.Groups[1].ToString());
                        // The second pattern is built with N inside the quantifier, and [\s\S]
                        // matches any character including line breaks. For "+HTTPURL: 1,5,abcdefg"
                        // the length is 5, and group 2 captures "abcde".
                        r = new Regex(@"\+HTTPURL: 1,(\d+)," + @"([\s\S]{" + tmp1.ToString() + "})");
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 3)
                        {
                            // Stores into the channel's HTTPURL2 field, the same field
                            // SetSocket1_WEBSOCKET_Parmeter later sends with AT+HTTPURL.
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
                    // Channel 2 repeats the same two-stage parse with its own channel number.
                    r = new Regex(@"\+HTTPURL: 2,(\d+),");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int tmp1 = Convert.ToInt32(m.Groups[1].ToString());
                        r = new Regex(@"\+HTTPURL: 2,(\d+)," + @"([\s\S]{" + tmp1.ToString() + "})");
                        m = r.Match(strComRecv);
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
                    //通道3
                    r = new Regex(@"\+HTTPURL: 3,(\d+),");
                    // Channel 3, same procedure.
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int tmp1 = Convert.ToInt32(m.Groups[1].ToString());
                        r = new Regex(@"\+HTTPURL: 3,(\d+)," + @"([\s\S]{" + tmp1.ToString() + "})");
                        m = r.Match(strComRecv);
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
                    //通道4
                    r = new Regex(@"\+HTTPURL: 4,(\d+),");
                    // Channel 4, same procedure.
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        int tmp1 = Convert.ToInt32(m.Groups[1].ToString());
                        r = new Regex(@"\+HTTPURL: 4,(\d+)," + @"([\s\S]{" + tmp1.ToString() + "})");
                        m = r.Match(strComRecv);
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
            catch (Exception x)
            {
                // Exceptions are printed with their full text instead of being rethrown; errStr
                // keeps the messages added before the exception.
                Printf("\r\n"+x.ToString());
                
            }
        }
        /// <summary>
        /// Button handler that starts a full read on a background thread, so the UI stays
        /// responsive during the serial waits.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                // A read already in progress makes the click do nothing; ReadParamter's finally
                // clears this flag.
                if (isThreadAlive)
                {
                    return;
                }
                // Without an open port no thread starts and the flag stays false.
                if (serialPort1.IsOpen == false)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                else
                {
                    // Set before Start so a second click arriving during thread startup is already
                    // blocked.
                    isThreadAlive = true;
                    
                    myThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(ReadParamter));
                    // frmIndex is passed as the thread argument, though ReadParamter reads it from
                    // the field instead.
                    myThread.Start(frmIndex);
                }
            }
            catch (Exception x)
            {
                Printf("\r\n Read_All_Click error " + x.Message.ToString());
            }
        }
        /// <summary>
        /// Queries the firmware version with AT+CGMR and hands the reply to
        /// analyse_version_reponse.
        /// </summary>
        private Boolean GetVersion()
        {
            if (!GointoAT())
            {
                errStr += "\r\n 进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+CGMR\r\n");
            // Waits up to 2000 ms for "OK", and on a miss sends the query once more before giving
            // up.
            if (!AtCmdIsOK("OK", 2000))// 需要有回应
            {
                SerialPortWrite("AT+CGMR\r\n");
                if (!AtCmdIsOK("OK", 2000))// 需要有回应
                {
                    errStr += "\r\n 查询版本号失败";
                    return false;
                }
            }
            // Runs only after an OK, so the parser always sees a reply that passed the check.
            analyse_version_reponse();
            return true;
        }
        /// <summary>
        /// Writes one certificate record (mode 1 CA, 2 client, 3 key, 4 password, per the commands
        /// noted in SetBasicInfo) in pieces of at most 800 characters. Each piece is sent with its
        /// own length field and must be answered with OK.
        /// </summary>
        private Boolean SetCertificate(int chnl, int mode, String crt)
        {
            //AT+CERTIFICATE=1,1,1722,"CA cert file"
            while (crt.Length > 0)
            {
                // For a 1722-character text the loop sends 800, then 800, then the last 122
                // characters. The final piece returns true right after its OK.
                if (crt.Length > 800)
                {
                    SerialPortWrite("AT+CERTIFICATE=" + chnl.ToString() + "," + mode.ToString() + ",800,\"" + crt.Substring(0, 800) + "\"\r\n");
                    // A missing OK stops the upload at once; the pieces after it are not sent.
                    if (!AtCmdIsOK("OK", 2000))
                    {
                        return false;
                    }
                    Int32 leftLen = crt.Length - 800;
                    // Keeps only the part not yet sent, so each pass shortens crt by 800.
                    crt = crt.Substring(800, leftLen);
                }
                else
                {
                    SerialPortWrite("AT+CERTIFICATE=" + chnl.ToString() + "," + mode.ToString() + "," + crt.Length.ToString() + ",\"" + crt + "\"\r\n");
                    if (!AtCmdIsOK("OK", 2000))
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Reached only when crt is empty at the start: nothing is sent and the call counts as
            // success.
            return true;
        }
        /// <summary>
        /// Sends the device-wide settings held in bOP, one AT command per setting, in a fixed
        /// order.
        /// </summary>
        private void SetBasicInfo()
        {
            // Reloads bOP from the basic-settings control so the commands reflect what the user
            // entered.
            bOP = UC894DBasic.GetControl();
            // SetParmeter's false result only appends an error here, so all later settings are
            // still sent.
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
            // APN name, account and password are quoted; the encryption choice is sent as a bare
            // number.
            if (!SetParmeter("AT+CSTT=\"" + bOP.TxtApnPoint + "\",\"" + bOP.TxtApnAccount + "\",\"" + bOP.TxtApnPwd + "\"," + bOP.CboApnEncryptMOde.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 APN参数 错误";
            }
            // The SMS pass-through number is sent only when IsS2 is false.
            if (!IsS2)
            {
                if (!SetParmeter("AT+REVNUM=\"" + bOP.TxtPhoneNumber + "\"\r\n"))
                {
                    errStr += "\r\n配置 短信透传号码 错误";
                }
            }
            //AT+SENDID=[X]\r\n
            if (!SetParmeter("AT+SENDID=" + bOP.CboChannelProcotol.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道区分 错误";
            }
            //AT+WORKMODE=[X]\r\n
            if (!SetParmeter("AT+WORKMODE=" + bOP.CboMessageMode.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 工作模式 错误";
            }
            //AT+CACHE=[X]\r\n
            if (!SetParmeter("AT+CACHE=" + bOP.CboCacheSaveMode.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道缓存  错误";
            }
            //AT+AUTOSTATUS=
            if (!SetParmeter("AT+AUTOSTATUS=" + bOP.CboConnectReport.ToString() + "," + bOP.CboATReadyReport.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 运行日志  错误";
            }
            //AT+RCMDCLOUDEN=
            if (!SetParmeter("AT+RCMDCLOUDEN=" + bOP.CboRCmdCloudEn.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 远程配置平台开关  错误";
            }
            //证书配置
            //AT+CERTIFICATE=
            //当index为0时，清空CA证书、客户端证书、客户端私钥、私钥口令。
            // 0:关闭 ；1:通道1 ; 2:通道2 ;3: 通道3 ;4: 通道4
            if (bOP.CboCertificateChannel == 0)
            {
                // With certificate channel 0, only the clear command is sent and no certificate
                // data is written.
                if (!SetParmeter("AT+CERTIFICATE=0,0,0,\"\"\r\n"))
                {
                    errStr += "\r\n配置 证书  错误";
                }
            }
            else
            {
                //AT+CERTIFICATE=1,1,1722,"CA cert file"
                //AT+CERTIFICATE=1,2,2165,"client cert file"
                //AT+CERTIFICATE=1,3,1706,"client private key cert file"
                //AT+CERTIFICATE=1,4,2,"11"
                int chnl = bOP.CboCertificateChannel;
                // Copies the four texts out of bOP before the upload starts.
                String CaCrt = bOP.TxtCaCrt;
                String Client = bOP.TxtClientCrt;
                String passWord = bOP.TxtClientPwd;
                String Key = bOP.TxtClientKeyCrt;
                // Enters AT mode again before the clear-and-upload sequence; its result is not
                // checked.
                GointoAT();
                // Clears every stored certificate first, so records left over from an earlier
                // setup are removed before the four uploads.
                if (!SetParmeter("AT+CERTIFICATE=0,0,0,\"\"\r\n"))
                {
                    errStr += "\r\n清除 证书  错误";
                }
                //CA
                if (!SetCertificate(chnl, 1, CaCrt))
                {
                    errStr += "\r\n配置 CA证书  错误";
                }
                //Client
                if (!SetCertificate(chnl, 2, Client))
                {
                    errStr += "\r\n配置 Client证书  错误";
                }
                //Key
                if (!SetCertificate(chnl, 3, Key))
                {
                    errStr += "\r\n配置 Key证书  错误";
                }
                //passWord
                if (!SetCertificate(chnl, 4, passWord))
                {
                    // The password goes through the same chunked upload as the certificates.
                    errStr += "\r\n配置 passowrd证书  错误";
                }

            }
        }
        //关闭某通道
        private void CloseChannel(int c)
        {
            // Converts the 0-based array index to the 1-based channel number the device expects.
            int i = c + 1;
            // Called only for work mode 0, so this sends that mode to the channel.
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
        }
        /// <summary>
        /// Configures a TCP/UDP channel: its mode, main server address, secondary-server switches
        /// and, when enabled, the secondary address.
        /// </summary>
        private void TcpWorkMode(int c)
        {

            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            // A CboIsUdp value of 1 selects "UDP", and any other value selects "TCP"; the port is
            // sent unquoted.
            if (!SetParmeter("AT+DSCADDR=" + i.ToString() + ",\"" + (chnOP[c].CboIsUdp == 1 ? "UDP" : "TCP") + "\",\"" + chnOP[c].TxtTcpIp + "\"," + chnOP[c].TxtTcpPort + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 目标服务器  错误";
            }
            // AT+SECSERVER carries the switches of all four channels at once, so setting any one
            // channel resends the other three from chnOP.
            if (!SetParmeter("AT+SECSERVER=" + chnOP[0].CboDeputyEn.ToString() + "," + chnOP[1].CboDeputyEn.ToString() + "," + chnOP[2].CboDeputyEn.ToString() + "," + chnOP[3].CboDeputyEn.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 副服务器  错误";
            }
            // The secondary server address is sent only when this channel's own switch equals 1.
            if (chnOP[c].CboDeputyEn == 1)
            {
                if (!SetParmeter("AT+DSC2ADDR=" + i.ToString() + ",\"" + (chnOP[c].Cbo2IsUdp == 1 ? "UDP" : "TCP") + "\",\"" + chnOP[c].Txt2TcpIp + "\"," + chnOP[c].Txt2TcpPort + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " 副目标服务器  错误";
                }
            }
        }
        /// <summary>
        /// Configures an MQTT channel's broker connection: mode, address, client id, credentials
        /// and, when enabled, the secondary broker's matching values.
        /// </summary>
        private void MqttWorkMode(int c)
        {
            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            // Host is quoted and port is not; the channel number comes last, as it does in most
            // per-channel commands here.
            if (!SetParmeter("AT+IPPORT=\"" + chnOP[c].TxtMqttIp + "\"," + chnOP[c].TxtMqttPort + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt服务器  错误";
            }
            if (!SetParmeter("AT+CLIENTID=\"" + chnOP[c].TxtMqttClient + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt ClientID 错误";
            }
            if (!SetParmeter("AT+USERPWD=\"" + chnOP[c].TxtMqttUName + "\",\"" + chnOP[c].TxtMqttUPwd + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 用户名与密码 错误";
            }
            // As in TcpWorkMode, this sends all four channels' secondary switches together.
            if (!SetParmeter("AT+SECSERVER=" + chnOP[0].CboDeputyEn.ToString() + "," + chnOP[1].CboDeputyEn.ToString() + "," + chnOP[2].CboDeputyEn.ToString() + "," + chnOP[3].CboDeputyEn.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 副服务器  错误";
            }
            // The three secondary-broker commands are sent only when this channel's switch equals
            // 1.
            if (chnOP[c].CboDeputyEn == 1)
            {
                if (!SetParmeter("AT+IP2PORT=\"" + chnOP[c].TxtDeputyMqttIp + "\"," + chnOP[c].TxtDeputyMqttPort + "," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 副服务器 地址  错误";
                }
                if (!SetParmeter("AT+CLIENT2ID=\"" + chnOP[c].TxtDeputyMqttClientId + "\"," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 副服务器 ClientID 错误";
                }
                if (!SetParmeter("AT+USER2PWD=\"" + chnOP[c].TxtDeputyMqttUName + "\",\"" + chnOP[c].TxtDeputyMqttUPwd + "\"," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 副服务器 用户名与密码 错误";
                }
            }
        }
        /// <summary>
        /// Sends the MQTT protocol settings shared by plain MQTT and the two cloud modes: will,
        /// topic filter, clean session, keepalive, five subscriptions and two publish topics.
        /// </summary>
        private void MqttAgreemetParameter(int c)
        {
            int i = c + 1;
            // Will topic and message are quoted; the two selector values follow as numbers.
            if (!SetParmeter("AT+WILL=\"" + chnOP[c].TxtWillTopic + "\",\"" + chnOP[c].TxtWillMessage + "\"," + chnOP[c].CboWillQos.ToString() + "," + chnOP[c].CboWillRetain.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 遗嘱 错误";
            }
            // AT+BLOCKINFO lists all four channels' filter choices in one command.
            if (!SetParmeter("AT+BLOCKINFO=" + chnOP[0].CboTopicFilter.ToString() + "," + chnOP[1].CboTopicFilter.ToString() + "," + chnOP[2].CboTopicFilter.ToString() + "," + chnOP[3].CboTopicFilter.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 屏蔽非订阅主题 错误";
            }
            if (!SetParmeter("AT+CLEANSESSION=" + chnOP[c].CboCleanssion.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 清除会话标志 错误";
            }
            // The keepalive text is inserted unquoted and unchecked; its format is left to the
            // device.
            if (!SetParmeter("AT+MQTTKEEP=" + chnOP[c].TxtMqttHeart + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 协议心跳 错误";
            }
            //AT+MQTTSUB=X,A,X,SN,X
            for (int k = 0; k < 5; k++)
            {
                // Per the note below, a selection of 3 turns the subscription off; the command
                // then sends an empty topic and 0 in place of the selection.
                if (chnOP[c].CboSub[k] == 3)
                {
                    //AT+MQTTSUB=0,"",0,[index],[channel]\r\n
                    //为了缩短时间，快捷方式，把该主题关闭
                    if (!SetParmeter("AT+MQTTSUB=0,\"\",0," + (k + 1).ToString() + "," + i.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 订阅主题" + (k + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    // For any other selection, the first field is 1, the topic is quoted and the
                    // selection value itself goes in the third field, followed by slot k+1 and the
                    // channel.
                    if (!SetParmeter("AT+MQTTSUB=1,\"" + chnOP[c].TxtSTopic[k] + "\"," + chnOP[c].CboSub[k].ToString() + "," + (k + 1).ToString() + "," + i.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 订阅主题" + (k + 1).ToString() + " 错误";
                    }
                }
            }
            //AT+MQTTPUB=X,A,X,[RETAIN],SN,X
            for (int k = 0; k < 2; k++)
            {
                // Publish slots follow the same rule as subscriptions: 3 sends an off command. The
                // shared retain choice is still included.
                if (chnOP[c].CboPub[k] == 3)
                {
                    //X:0 是关闭主题
                    if (!SetParmeter("AT+MQTTPUB=0,\"" + "" + "\"," + "0" + "," + chnOP[c].CboPubRetain.ToString() + "," + (k + 1).ToString() + "," + i.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送主题" + (k + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    if (!SetParmeter("AT+MQTTPUB=1,\"" + chnOP[c].TxtPTopic[k] + "\"," + chnOP[c].CboPub[k].ToString() + "," + chnOP[c].CboPubRetain.ToString() + "," + (k + 1).ToString() + "," + i.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送主题" + (k + 1).ToString() + " 错误";
                    }
                }
                // Whether or not the topic is off, each slot also gets AT+MQTTPUBID: 0 sends flag
                // 0 with an empty string, and any other value sends flag 1 with the slot's
                // division text.
                if (chnOP[c].CboPubDivision[k] == 0)
                {
                    //AT+MQTTPUBID=X,SN,X,DEVICEID 
                    if (!SetParmeter("AT+MQTTPUBID=" + i.ToString() + "," + (k + 1).ToString() + ",0," + "\"\"" + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送区分" + (k + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    if (!SetParmeter("AT+MQTTPUBID=" + i.ToString() + "," + (k + 1).ToString() + ",1," + "\"" + chnOP[c].TxtPubDivisionStr[k] + "\"" + "\r\n"))
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送区分" + (k + 1).ToString() + " 错误";
                    }
                }
            }
        }
        /// <summary>
        /// Sets up a channel in work mode 3 or 4 with its id and password.
        /// </summary>
        private void SetDtuCloudParameter(int c)
        {
            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            // Work modes 3 and 4 map to 1 and 2 in the first field; for mode 4 the command starts
            // AT+DTUCLOUD=2.
            if (!SetParmeter("AT+DTUCLOUD=" + (chnOP[c].CboWorkMode - 2).ToString() + ",\"" + chnOP[c].TxtDtuId + "\",\"" + chnOP[c].TxtDtuPwd + "\"" + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 云工作参数  错误";
            }
        }
        /// <summary>
        /// Configures an HTTP channel: its mode, request options, URL and header.
        /// </summary>
        private void SetHttpParameter(int c)
        {
            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            // The channel number comes first in AT+HTTPEN, unlike most commands here, followed by
            // the three option values.
            if (!SetParmeter("AT+HTTPEN=" + i.ToString() + "," + chnOP[c].CboIsGet.ToString() + "," + chnOP[c].CboIsReturnHead.ToString() + "," + chnOP[c].CboIsKeepLink.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " HTTP 工作参数 错误";
            }
            // URL and header are inserted as typed, without quotes, so their text reaches the
            // device unchanged.
            if (!SetParmeter("AT+HTTPURL=" + i.ToString() + "," + chnOP[c].TxtHttpUrl + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " HTTP URL  错误";
            }
            if (!SetParmeter("AT+HTTPHEAD=" + i.ToString() + "," + chnOP[c].TxtHttpHead + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " HTTP Head  错误";
            }
        }
        
        /// <summary>
        /// Configures work mode 6 with its product key, device secret, device name, region and
        /// server address.
        /// </summary>
        private void SetAlyParameter(int c)
        {
            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+ALYMQTT=0,\"" + chnOP[c].TxtAlyProductKey + "\",\"" + chnOP[c].TxtAlyDeviceSecret + "\",\"" +
                chnOP[c].TxtAlyDeviceName + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 阿里云工作参数  错误";
            }
            if (!SetParmeter("AT+ALYREGIONID=\"" + chnOP[c].TxtAlyRegionId + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 阿里云区域  错误";
            }
            // Server mode 1 sends the user's host and port; any other value sends an empty host
            // with port 1883.
            if (chnOP[c].CboAlyServerMode == 1)
            {
                if (!SetParmeter("AT+IPPORT=\"" + chnOP[c].TxtAlyIp + "\"," + chnOP[c].TxtAlyPort + "," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " 阿里云 服务器  错误";
                }
            }
            else
            {
                if (!SetParmeter("AT+IPPORT=\"" + "\"" + "," + "1883" + "," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " 阿里云 服务器  错误";
                }
            }
        }
        /// <summary>
        /// Configures work mode 7 with its product key, client id and user name, plus the server
        /// address.
        /// </summary>
        private void SetOneNetParameter(int c)
        {
            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            if (!SetParmeter("AT+ONENETMQTT=0,\"" + chnOP[c].TxtOneNetProductKey + "\",\"" + chnOP[c].TxtOneNetClientId + "\",\"" +
                chnOP[c].TxtOneNetUName + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " ONENET工作参数  错误";
            }
            // Server mode 1 takes host and port from TxtAlyIp and TxtAlyPort, the same fields
            // SetAlyParameter uses; any other value sends a fixed host on port 1883.
            if (chnOP[c].CboOneNetServerMode == 1)
            {                
                if (!SetParmeter("AT+IPPORT=\"" + chnOP[c].TxtAlyIp + "\"," + chnOP[c].TxtAlyPort + "," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " OneNet 服务器  错误";
                }
            }
            else
            {
                if (!SetParmeter("AT+IPPORT=\"" + "studio-mqtt.heclouds.com\"" + "," + "1883" + "," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " OneNet 服务器  错误";
                }
            }
        }
        /// <summary>
        /// Writes one channel (c in 0–3) by calling the helper for its work mode, then, except in
        /// mode 0, the settings every active mode shares.
        /// </summary>
        private void SetChannelParameter(int c)
        {
            int i = c + 1;
            //AT+DTUMODE=[X],[X]\r\n
            switch (chnOP[c].CboWorkMode)
            {
                // Mode 0 only sets the mode, and the early return below skips the shared settings.
                case 0:
                    {
                        CloseChannel(c);
                        break;
                    }
                case 1:
                    {
                        TcpWorkMode(c);
                        break;
                    }
                // MQTT modes set the connection first, then the protocol parameters, the same
                // order modes 6 and 7 use.
                case 2:
                    {
                        //MQTT
                        MqttWorkMode(c);
                        MqttAgreemetParameter(c);
                        break;
                    }
                // Modes 3 and 4 share one helper, which uses the mode number to derive its first
                // field.
                case 3:
                case 4:
                    {
                        //DTUCLOUD
                        SetDtuCloudParameter(c);
                        break;
                    }
                case 5:
                    {
                        //HTTPEN
                        SetHttpParameter(c);
                        break;
                    }
                case 6:
                    {
                        SetAlyParameter(c);
                        MqttAgreemetParameter(c);
                        break;
                    }
                case 7:
                    {
                        SetOneNetParameter(c);
                        MqttAgreemetParameter(c);
                        break;
                    }
                case 8:
                    {
                        // Mode 8 sets its own heartbeat and registration data, and the shared
                        // commands below then send AT+KEEPALIVE and AT+DTUID again.
                        SetSocket1_WEBSOCKET_Parmeter(c);
                        break;
                    }
            }
            // A mode outside 0–8 matches no case, so no helper runs, but the shared settings below
            // are still sent.
            if (chnOP[c].CboWorkMode == 0)
            {
                return;
            }
            //AT+MQTTSSL=X,X
            if (!IsS2)
            {
                if (!SetParmeter("AT+MQTTSSL=" + chnOP[c].CboSSL.ToString() + "," + i.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " SSL加密  错误";
                }
            }
            //AT+KEEPALIVE=[Value],[X],"[data]",X
            if (!SetParmeter("AT+KEEPALIVE=" + (chnOP[c].TxtHeartTime==""? "0": chnOP[c].TxtHeartTime) + "," + chnOP[c].CboHeartIsHex.ToString() + ",\"" + chnOP[c].TxtHeartData + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 业务心跳  错误";
            }
            //AT+DTUID=[X],[X],[X],"[data]",X
            if (!SetParmeter("AT+DTUID=" + chnOP[c].CboRegistSendMode.ToString() + "," + chnOP[c].CboRegistInfo.ToString() + "," + chnOP[c].CboRegistIsHex.ToString() + ",\"" + chnOP[c].TxtRegistData + "\"," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 业务注册包  错误";
            }
            //AT+TCPMODBUS=X,X
            if (!SetParmeter("AT+TCPMODBUS=" + chnOP[c].CboTcpModbus.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " MODBUS RTU 转 MODBUS TCP  错误";
            }

            // The hex-conversion switch is the last command for every active channel.
            if (!SetParmeter("AT+TCPHEX=" + chnOP[c].CboServerHex.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " TCP HEX转换  错误";
            }
        }

        /// <summary>
        /// Configures work mode 8 with its URL, heartbeat, registration packet and data format,
        /// using plain writes with a 1500 ms OK wait.
        /// </summary>
        private void SetSocket1_WEBSOCKET_Parmeter(int c)
        {
            String strSendData = "";
            int i = c + 1;
            if (!SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n"))
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            // Sends the URL held in HTTPURL2, the field Read_AT_WEBSOCKET_Parmeter fills,
            // unquoted, and with no "\r\n" added here.
            strSendData = "AT+HTTPURL=" + (c + 1).ToString() + "," + chnOP[c].HTTPURL2;
            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (c + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            // CboHeartIsHex goes through Convert.ToInt32 before being sent as a number.
            strSendData = "AT+KEEPALIVE=" + chnOP[c].TxtHeartTime + "," + Convert.ToInt32(chnOP[c].CboHeartIsHex).ToString() + "," + "\"" + chnOP[c].TxtHeartData + "\"" + "," + (c + 1).ToString();
            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (c + 1).ToString() + " 心跳 设置失败 \r\n";
            }
            strSendData = "AT+DTUID=" + chnOP[c].CboRegistSendMode.ToString() + "," + chnOP[c].CboRegistInfo.ToString() + "," + chnOP[c].CboRegistIsHex.ToString() + "," + "\"" + chnOP[c].TxtRegistData + "\"" + "," + (c + 1).ToString();
            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr += " 通道" + (c + 1).ToString() + " 注册包 设置失败 \r\n";
            }
            strSendData = "AT+WEBSOCKET=" + chnOP[c].CboWebFormat.ToString() + "," + (c + 1).ToString();
            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                // Messages from this method end with "\r\n" rather than starting with it, unlike
                // the others added to errStr.
                errStr += " 通道" + (c + 1).ToString() + " websocket数据格式 设置失败 \r\n";
            }
        }
    }
}
