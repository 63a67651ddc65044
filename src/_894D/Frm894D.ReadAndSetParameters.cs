/*
 * Reads a device's settings over the serial port with AT queries and writes them back with AT set
 * commands. The read path starts in Read_All_Click, which launches ReadParamter on a background
 * thread. ReadParamter clears errStr and runs the reader methods one after another; each parses
 * the reply text in strComRecv with regular expressions and stores values in bOP, cOP, chnOP,
 * uart1 and uart2. The write path is SetBasicInfo plus SetChannelParameter per channel, which
 * build command strings from bOP and chnOP and send them through SetParmeter. Every failure
 * appends a line to errStr and the remaining steps still run; isThreadAlive allows one read at a
 * time.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using System.Threading;
using System.Drawing;
using System.Text.RegularExpressions;

namespace TALVEBEX._894D
{
    public partial class Frm894D : Form
    {
        /// <summary>
        /// Maps the two JSONSET flags onto the checkbox states of cOP[0] and cOP[1] and onto uart1
        /// and uart2. The flags start at 10 and 20 so that an unparsed reply matches none of the
        /// four cases below and leaves those fields unchanged.
        /// </summary>
        private void ReadJSONSET()
        {
            try
            {
                int iD = 10, iE = 20;
                // Unlike the other queries in this file, this one is sent without a trailing CR
                // LF, with true as a second argument, and without a GointoAT call before it.
                SerialPortWrite("AT+JSONSET?",true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    errStr += "\r\n 读取 JSONSET 错误\r\n";
                    return;
                }
                // Spaces are removed first because the pattern has none. For example, "+JSONSET:
                // 1, 0" followed by CR becomes "+JSONSET:1,0", and the groups capture 1 and 0.
                strComRecv = strComRecv.Replace(" ", "");
                // Each flag must be a single digit and the line must end in CR, so a two-digit
                // value or a missing CR goes to the error branch.
                Regex regex = new Regex("\\+JSONSET:(\\d),(\\d)\\r");
                Match match = regex.Match(strComRecv);
                if (match.Success)
                {
                    iD = Convert.ToInt32(match.Groups[1].Value.ToString());
                    iE = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
                else
                {
                    errStr += "\r\n 读取 JSONSET  错误\r\n";
                }

                // Only the four 0/1 combinations change state. The 0,0 case clears both boxes but
                // keeps the previous uart1 and uart2 values.
                if (iD == 0 && iE == 0)
                {
                    cOP[0].checkBox1 = false;
                    cOP[1].checkBox1 = false;
                }
                else if (iD == 1 && iE == 0)
                {
                    uart1 = 1;
                    uart2 = 0;
                    cOP[0].checkBox1 = true;
                    cOP[1].checkBox1 = false;
                }
                else if (iD == 0 && iE == 1)
                {

                    uart1 = 0;
                    // The second flag is stored as 2 rather than 1 in uart2, while the first flag
                    // is stored as 1 in uart1.
                    uart2 = 2;
                    cOP[0].checkBox1 = false;
                    cOP[1].checkBox1 = true;

                }
                else if (iD == 1 && iE == 1)
                {
                    uart1 = 1;
                    uart2 = 2;
                    cOP[0].checkBox1 = true;
                    cOP[1].checkBox1 = true;
                }

      
            }
            catch (Exception ex)
            {
                // The exception is only printed and errStr is not touched, so ReadParamter can
                // still report completion after this step has thrown.
                Printf("\r\n ReadJSONSET "+ex.Message.ToString());
            }
        }

     
        /// <summary>
        /// Queries up to four certificate entries, where the second field (1 to 4) selects CA
        /// certificate, client certificate, key or password. It returns true once both the
        /// "+CERTIFICATE: " marker and the final OK have been seen. A failed length check does not
        /// change the return value; it only blanks that field and appends to errStr.
        /// </summary>
        private bool ReadCertificate()
        {
            if (GointoAT() == false)
            {
                errStr += "\r\n 读取证书时候，进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+CERTIFICATE?\r\n");
            if (AtCmdIsOK("+CERTIFICATE: ", 4000) && AtCmdIsOK("\r\nOK\r\n", 4000))
            {
                // Here regex and match are not declared locally; they are class members reused by
                // all four lookups. Group 1 is the channel digit, group 2 the declared length and
                // group 3 the quoted text. For example, '+CERTIFICATE: 2,1,5,"abcde"' yields
                // channel 2, length 5 and text abcde. Because . does not cross a line break, the
                // text is taken from a single line.
                regex = new Regex("\\+CERTIFICATE: (\\d),1,(\\d+),\\\"(.*)\\\"");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    // Only the CA entry sets CboCertificateChannel; the channel digits on entries
                    // 2 to 4 are not stored.
                    bOP.CboCertificateChannel = Convert.ToInt32(match.Groups[1].Value.ToString());
                    // The declared length must equal the received text length. A reply declaring
                    // 1000 characters but carrying only 800 blanks TxtCaCrt instead of keeping
                    // partial text.
                    if (Convert.ToInt32(match.Groups[2].Value.ToString()) == match.Groups[3].Value.ToString().Length)
                        bOP.TxtCaCrt = match.Groups[3].Value.ToString();
                    else
                    {
                        errStr += "\r\n CA 证书读取错误";
                        bOP.TxtCaCrt = "";
                    }
                }
                // This uses the same parsing and length rule as the CA entry, keyed on a second
                // field of 2, and fills TxtClientCrt.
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
                // A second field of 3 selects the key entry, which is stored in TxtClientKeyCrt.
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
                // A second field of 4 selects the password entry, which is stored in TxtClientPwd.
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
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true only after the value has been parsed into CboRCmdCloudEn. Reaching the
        /// marker and OK is not enough on its own.
        /// </summary>
        private bool ReadRcmdcloudEn()
        {
            if (GointoAT() == false)
            {
                errStr += "\r\n 读取远程配置平台，进入配置状态失败";
                return false;
            }
            SerialPortWrite("AT+RCMDCLOUDEN?\r\n");
            if (AtCmdIsOK("+RCMDCLOUDEN:", 4000) && AtCmdIsOK("\r\nOK\r\n", 4000))
            {
                Regex regex = new Regex("\\+RCMDCLOUDEN:(\\d+)");
                // Replace returns a new string, so the spaces are removed only from the text being
                // matched and strComRecv keeps its spaces. For example, "+RCMDCLOUDEN: 1" is
                // matched as "+RCMDCLOUDEN:1" and yields 1.
                Match match = regex.Match(strComRecv.Replace(" ",""));
                if (match.Groups.Count == 2)
                {
                    bOP.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());

                    return true;
                }
                else
                {
                    errStr += "\r\n 远程配置平台 读取错误";

                }
            }
            return false;
        }

        //读取参数
        private void ReadParamter(Object o)
        {
            try
            {
                // errStr is reset so that the finally block reports only the failures from this
                // run.
                errStr = "";
                // The steps run in a fixed order: version, full parameter set, certificates,
                // remote platform flag, then JSONSET. The bool results are ignored, so a failed
                // step is recorded in errStr and the next step still runs.
                GetVersion(); //读取版本
                ReadDtuAll();//读取所有参数
                ReadCertificate();//读取证书               
                ReadRcmdcloudEn();//读取远程配置配置平台开关
                ReadJSONSET();//读取域名解析状态
            }
            catch (Exception ex)
            {
                // An exception skips the remaining read steps and is shown in a message box. The
                // finally block still prints and resets state.
                MessageBox.Show("\r\n ReadParamter"+ex.Message.ToString());
            }
            finally
            {
                // An empty errStr means no step recorded a failure, and the completion text is
                // printed in lime. Otherwise the accumulated messages are printed.
                if (errStr == "")
                {
                    Printf("\r\n读取完成\r\n", Color.Lime);
                }
                else
                {
                    Printf(errStr);
                }
                // This runs in finally so it happens even after an exception, which lets
                // Read_All_Click accept the next read. The form is then refreshed through
                // frmIndex.
                isThreadAlive = false;
                JustRefreshFrm894D(this.frmIndex);

            }
        }


        /// <summary>
        /// Reads the HTTP URL of each of channels 1 to 4 into chnOP[n].HTTPURL2. A failed WEBSOCKET
        /// query ends the method, but a failed HTTPURL query only records an error and parsing
        /// continues.
        /// </summary>
        private void Read_AT_WEBSOCKET_Parmeter()
        {
            try
            {
             
                SerialPortWrite("AT+WEBSOCKET?",true);
                if (AtCmdIsOK("\r\nOK\r\n", 4500) == false)
                {
                    errStr += "\r\n 读取 WEBSOCKET 错误\r\n";
                    return;
                }
                // The HTTPURL patterns below keep the space after the colon, so they match only
                // reply text that still contains that space.
                strComRecv = strComRecv.Replace(" ", "");

                SerialPortWrite("AT+HTTPURL?\r\n",true);
                if (AtCmdIsOK("\r\nOK\r\n", 4500) == false)
                {
                    errStr += "\r\n 读取 HTTPURL 错误\r\n";
                    
                }
                //第1通道
                Regex regex = new Regex("\\+HTTPURL: 1,(\\d+),");
                // The first pass reads only the declared URL length. If no line exists for this
                // channel, group 1 is empty and Convert.ToInt32 throws, which ends the method in
                // the catch and leaves the later channels unread.
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int LEN = Convert.ToInt32(match.Groups[1].ToString());
                    //获取url
                    regex = new Regex("\\+HTTPURL: 1,(\\d+),([\\s\\S]{" + LEN.ToString() + "})");
                    // The second pass takes exactly LEN characters of any kind, line breaks
                    // included, after the comma. For example, "+HTTPURL: 1,7,abc/def" gives LEN 7
                    // and captures abc/def without the line ending that follows it.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chnOP[0].HTTPURL2 = match.Groups[2].Value.ToString();
                        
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
                //第2通道
                regex = new Regex("\\+HTTPURL: 2,(\\d+),");
                // Channel 2 is read with the same two passes and stored in chnOP[1].
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int LEN = Convert.ToInt32(match.Groups[1].ToString());
                    //获取url
                    regex = new Regex("\\+HTTPURL: 2,(\\d+),([\\s\\S]{" + LEN.ToString() + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chnOP[1].HTTPURL2  = match.Groups[2].Value.ToString();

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
                //第3通道


                regex = new Regex("\\+HTTPURL: 3,(\\d+),");
                // Channel 3 is read with the same two passes and stored in chnOP[2].
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int LEN = Convert.ToInt32(match.Groups[1].ToString());
                    //获取url
                    regex = new Regex("\\+HTTPURL: 3,(\\d+),([\\s\\S]{" + LEN.ToString() + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chnOP[2].HTTPURL2 = match.Groups[2].Value.ToString();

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

                //第4通道

                regex = new Regex("\\+HTTPURL: 4,(\\d+),");
                // Channel 4 is read with the same two passes and stored in chnOP[3].
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    int LEN = Convert.ToInt32(match.Groups[1].ToString());
                    //获取url
                    regex = new Regex("\\+HTTPURL: 4,(\\d+),([\\s\\S]{" + LEN.ToString() + "})");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chnOP[3].HTTPURL2 = match.Groups[2].Value.ToString();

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
            catch (Exception ex)
            {
                // The full exception text is printed, including its stack trace, and errStr is not
                // updated.
                Printf("\r\n"+ex.ToString());
            }            
        }

        //读取全部
        private void Read_All_Click(object sender, EventArgs e)
        {

            try
            {
                // A click during a read returns without any message.
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }


                // The flag is set before the thread starts and stays true until ReadParamter's
                // finally block clears it, so only one read runs at a time.
                isThreadAlive = true;
                // ReadParamter runs on its own thread, so the serial exchanges do not block the
                // form's UI thread.
                myThread = new Thread(new ParameterizedThreadStart(ReadParamter));
                myThread.Start(frmIndex);

            }
            catch (Exception ex)
            {
                Printf("\r\n Read_All_Click error "+ex.Message.ToString());
            }

        }

        /// <summary>
        /// Sends AT+CGMR at most twice. Only a second failure records an error and returns false;
        /// the reply is then passed to analyse_version_reponse.
        /// </summary>
        private bool GetVersion()
        {
            if (GointoAT() == false)
            {
                errStr +="\r\n 进入配置状态失败";
                return false;
            }
            else
            {
                SerialPortWrite("AT+CGMR\r\n");
                if (AtCmdIsOK("OK", 2000) == false)
                {
                    SerialPortWrite("AT+CGMR\r\n");
                    if (AtCmdIsOK("OK", 2000) == false)
                    {
                        errStr += "\r\n 查询版本号失败";
                        return false;
                    }
                }             
                analyse_version_reponse();

                return true;
            }
        }

        

        /// <summary>
        /// Sends crt in pieces of at most 800 characters, each prefixed with its own length. For
        /// example, 1900 characters go out as 800, 800 and then 300. Exactly 800 characters go out
        /// as one final command. An empty string sends nothing and returns true. The method returns
        /// false at the first rejected piece, after earlier pieces have already been sent.
        /// </summary>
        private bool SetCertificate(int chnl, int mode, string crt)
        {
            while (crt.Length > 0)
            {
                if (crt.Length > 800)
                {
                    SerialPortWrite("AT+CERTIFICATE=" + chnl.ToString() + "," + mode.ToString() + ",800,\"" + crt.Substring(0, 800) + "\"\r\n");
                    if (AtCmdIsOK("OK", 2000) == false)
                    {
                        return false;
                    }
                    // Drops the 800 characters just sent, so the next loop pass starts at the
                    // following piece.
                    crt = crt.Substring(800, crt.Length - 800);

                }
                else
                {
                    SerialPortWrite("AT+CERTIFICATE=" + chnl.ToString() + "," + mode.ToString() + "," + crt.Length.ToString() + ",\"" + crt + "\"\r\n");
                    if (AtCmdIsOK("OK", 2000) == false)
                    {
                        return false;
                    }
                    return true;
                }
            }
            return true;
        }

        //基本配置
        private void SetBasicInfo()
        {
            // bOP is replaced with the control's current values before any command is built. Each
            // setting is then sent independently; a failure only appends to errStr and does not
            // stop the commands that follow.
            bOP = UC894DBasic.GetControl();

            //设备ID
            if (SetParmeter("AT+DEVICEID=\"" + bOP.TxtDeviceId + "\"\r\n") == false)
            {
                errStr += "\r\n配置 设备ID 错误";             
            }
            //重连时间  
            if (SetParmeter("AT+RELINKTIME=" + bOP.TxtRelinkTime + "\r\n") == false)
            {
                errStr += "\r\n配置 重连间隔 错误";
            }
            //连接超时重启时间
            if (SetParmeter("AT+DSCTIME=" + bOP.TxtDsctime + "\r\n") == false)
            {
                errStr += "\r\n配置 网络连接超时时间重启 错误";
            }
            //下行数据超时
            if (SetParmeter("AT+ACKTIME=" + bOP.TxtAckTime + "\r\n") == false)
            {
                errStr += "\r\n配置 网络下行数据超时重启 错误";
            }
            //无数据重启时间
            if (SetParmeter("AT+PORTTIME=" + bOP.TxtPortTime + "\r\n") == false)
            {
                errStr += "\r\n配置 串口上行数据超时重启 错误";
            }
            //定时重启
            if (SetParmeter("AT+RESTIME=" + bOP.TxtRestTime + "\r\n") == false)
            {
                errStr += "\r\n配置 定时重启 错误";
            }
            //APN参数配置
            if (SetParmeter("AT+CSTT=\"" + bOP.TxtApnPoint + "\",\"" + bOP.TxtApnAccount + "\",\"" + bOP.TxtApnPwd + "\"," + bOP.CboApnEncryptMOde.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 APN参数 错误";
            }

            //短信透传号码
            if (IsS2 == false)
            {
                // The SMS forwarding number is sent only when IsS2 is false.
                if (SetParmeter("AT+REVNUM=\"" + bOP.TxtPhoneNumber + "\"\r\n") == false)
                {
                    errStr += "\r\n配置 短信透传号码 错误";
                }
            }
            // 设置通道区分
            if (SetParmeter("AT+SENDID=" + bOP.CboChannelProcotol.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道区分 错误";
            }
            //工作模式配置
            if (SetParmeter("AT+WORKMODE=" + bOP.CboMessageMode.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 工作模式 错误";
            }
            //通道缓存
            if (SetParmeter("AT+CACHE=" + bOP.CboCacheSaveMode.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道缓存  错误";
            }
            //运行日志
            if (SetParmeter("AT+AUTOSTATUS=" + bOP.CboConnectReport.ToString() + "," + bOP.CboATReadyReport.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 运行日志  错误";
            }
            
            //远程配置平台开关
            if (SetParmeter("AT+RCMDCLOUDEN=" + bOP.CboRCmdCloudEn.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 远程配置平台开关  错误";
            }
            //证书通道
            if (bOP.CboCertificateChannel == 0)
            {
                // Certificate channel 0 sends a single clear command with zero length and empty
                // data.
                if (SetParmeter("AT+CERTIFICATE=0,0,0,\"\"\r\n") == false)
                {
                    errStr += "\r\n配置 证书  错误";
                }
            }
            else
            {
                // The channel and the four texts are copied into locals before the certificate
                // commands are sent.
                var channel = bOP.CboCertificateChannel;             

                var caCrt = bOP.TxtCaCrt;                
                var clientCrt = bOP.TxtClientCrt;
                var cPWD = bOP.TxtClientPwd;
                var KeyCrt = bOP.TxtClientKeyCrt;
                GointoAT();
                // Existing certificates are cleared first, then modes 1 to 4 are written. These
                // are the same mode numbers ReadCertificate parses as CA, client certificate, key
                // and password, and each text goes through SetCertificate's 800-character split.
                if (SetParmeter("AT+CERTIFICATE=0,0,0,\"\"\r\n") == false)//清除证书
                {
                    errStr += "\r\n清除 证书  错误";
                }

                if (SetCertificate(channel, 1, caCrt) == false)//ca证书
                {
                    errStr += "\r\n配置 CA证书  错误";
                }
                if (SetCertificate(channel, 2, clientCrt) == false)//Client证书
                {
                    errStr += "\r\n配置 Client证书  错误";
                }

                if (SetCertificate(channel, 3, KeyCrt) == false)//Key证书
                {
                    errStr += "\r\n配置 Key证书  错误";
                }
                if (SetCertificate(channel, 4, cPWD) == false)//passowrd证书
                {
                    errStr += "\r\n配置 passowrd证书  错误";
                }
            }


           


        }

        //关闭
        private void CloseChannel(int c)
        {
            // chnOP is indexed from 0 and device channels are numbered from 1, so c = 0 is sent as
            // channel 1. For mode 0 only the work mode command is sent.
            int i = c + 1;
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }

        }

        
        /// <summary>
        /// Sets the work mode, then the primary address, then the secondary server enable flags.
        /// AT+SECSERVER carries the flags of all four channels at once, so setting one channel also
        /// resends the other three from their current chnOP values.
        /// </summary>
        private void TcpWorkMode(int c)
        {
            int i = c + 1;
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            // CboIsUdp equal to 1 selects "UDP"; any other value selects "TCP". The host is quoted
            // and the port is not.
            if (SetParmeter("AT+DSCADDR=" + i.ToString() + ",\"" + (chnOP[c].CboIsUdp == 1 ? "UDP" : "TCP") + "\",\"" + chnOP[c].TxtTcpIp + "\"," + chnOP[c].TxtTcpPort + "\r\n") == false)
            {

                errStr += "\r\n配置 通道" + i.ToString() + " 目标服务器  错误";
            }
            //副服务器使能
            if (SetParmeter("AT+SECSERVER=" + chnOP[0].CboDeputyEn.ToString() + "," + chnOP[1].CboDeputyEn.ToString() + "," + chnOP[2].CboDeputyEn.ToString() + "," + chnOP[3].CboDeputyEn.ToString() + "\r\n") == false)
            {

                errStr += "\r\n配置 通道" + i.ToString() + " 副服务器  错误";
            }
            //副服务器
            if (chnOP[c].CboDeputyEn == 1)
            {
                // The secondary address is sent only when this channel's secondary server is
                // enabled. It uses its own UDP/TCP choice, host and port.
                if (SetParmeter("AT+DSC2ADDR=" + i.ToString() + ",\"" + (chnOP[c].Cbo2IsUdp == 1 ? "UDP" : "TCP") + "\",\"" + chnOP[c].Txt2TcpIp + "\"," + chnOP[c].Txt2TcpPort + "\r\n") == false)
                {

                    errStr += "\r\n配置 通道" + i.ToString() + " 副目标服务器  错误";
                }
            }

        }

        /// <summary>
        /// Sends the work mode, the MQTT broker, client ID and credentials for channel c + 1. It
        /// then sends the four-channel AT+SECSERVER flags, plus the secondary broker settings when
        /// this channel's flag is 1.
        /// </summary>
        private void MqttWorkMode(int c)
        {
            int i = c + 1;
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }
            //MQTT服务器
            if (SetParmeter("AT+IPPORT=\"" + chnOP[c].TxtMqttIp + "\"," + chnOP[c].TxtMqttPort + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt服务器  错误";
            }
            //MQTT客户端ID
            if (SetParmeter("AT+CLIENTID=\"" + chnOP[c].TxtMqttClient + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt ClientID 错误";
            }
            //MQTT用户名与密码
            if (SetParmeter("AT+USERPWD=\"" + chnOP[c].TxtMqttUName + "\",\"" + chnOP[c].TxtMqttUPwd + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 用户名与密码 错误";
            }

            //副服务器使能
            if (SetParmeter("AT+SECSERVER=" + chnOP[0].CboDeputyEn.ToString() + "," + chnOP[1].CboDeputyEn.ToString() + "," + chnOP[2].CboDeputyEn.ToString() + "," + chnOP[3].CboDeputyEn.ToString() + "\r\n") == false)
            {

                errStr += "\r\n配置 通道" + i.ToString() + " 副服务器  错误";
            }
            // The three secondary broker commands mirror the three primary ones and are skipped
            // when the secondary server is disabled.
            if (chnOP[c].CboDeputyEn == 1)
            {
                //Mqtt副服务器
                if (SetParmeter("AT+IP2PORT=\"" + chnOP[c].TxtDeputyMqttIp + "\"," + chnOP[c].TxtDeputyMqttPort + "," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 副服务器 地址  错误";
                }
                //MQTT副服务器ClientId
                if (SetParmeter("AT+CLIENT2ID=\"" + chnOP[c].TxtDeputyMqttClientId + "\"," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 副服务器 ClientID 错误";
                }
                //MQTT副服务器用户名与密码
                if (SetParmeter("AT+USER2PWD=\"" + chnOP[c].TxtDeputyMqttUName + "\",\"" + chnOP[c].TxtDeputyMqttUPwd + "\"," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 副服务器 用户名与密码 错误";
                }
            }
        }
        /// <summary>
        /// Writes the MQTT will, filter, session, keepalive, five subscription slots and two
        /// publish slots for one channel. AT+BLOCKINFO carries all four channels' filter values,
        /// like AT+SECSERVER.
        /// </summary>
        private void MqttAgreemetParameter(int c)
        {
            int i = c + 1;
            //遗囑
            if (SetParmeter("AT+WILL=\"" + chnOP[c].TxtWillTopic + "\",\"" + chnOP[c].TxtWillMessage + "\"," + chnOP[c].CboWillQos.ToString() + "," + chnOP[c].CboWillRetain.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 遗嘱 错误";
            }

            //屏蔽
            if (SetParmeter("AT+BLOCKINFO=" + chnOP[0].CboTopicFilter.ToString() + "," + chnOP[1].CboTopicFilter.ToString() + "," + chnOP[2].CboTopicFilter.ToString() + "," + chnOP[3].CboTopicFilter.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 屏蔽非订阅主题 错误";
            }

            //清除会话标识
            if (SetParmeter("AT+CLEANSESSION=" + chnOP[c].CboCleanssion.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 清除会话标志 错误";
            }
            //协议保活心跳
            if (SetParmeter("AT+MQTTKEEP=" + chnOP[c].TxtMqttHeart + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 协议心跳 错误";
            }            

            //订阅
            for (int ii = 0; ii < 5; ii++)
            {
                // A slot value of 3 disables the slot, sending enable 0 with an empty topic. Any
                // other value is passed through as the third field.
                if (chnOP[c].CboSub[ii] == 3) //未使用
                {
                    if (SetParmeter("AT+MQTTSUB=0,\"\",0," + (ii + 1).ToString() + "," + i.ToString() + "\r\n") == false)
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 订阅主题" + (ii + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    // For example, slot 2 on channel 1 with value 1 and topic t sends
                    // AT+MQTTSUB=1,"t",1,2,1.
                    if (SetParmeter("AT+MQTTSUB=1,\"" + chnOP[c].TxtSTopic[ii] + "\"," + chnOP[c].CboSub[ii].ToString() + "," + (ii + 1).ToString() + "," + i.ToString() + "\r\n") == false)
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 订阅主题" + (ii + 1).ToString() + " 错误";
                    }
                }
            }
            //推送
            for (int ii = 0; ii < 2; ii++)
            {
                // A slot value of 3 disables the publish slot. CboPubRetain is a single value
                // shared by both slots.
                if (chnOP[c].CboPub[ii] == 3)//未使用
                {
                    if (SetParmeter("AT+MQTTPUB=0,\"\",0," + chnOP[c].CboPubRetain.ToString() + "," + (ii + 1).ToString() + "," + i.ToString() + "\r\n") == false)
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送主题" + (ii + 1).ToString() + " 错误";
                    }
                }
                else
                {
                    if (SetParmeter("AT+MQTTPUB=1,\"" + chnOP[c].TxtPTopic[ii] + "\"" + "," + chnOP[c].CboPub[ii].ToString() + "," + chnOP[c].CboPubRetain.ToString() + "," + (ii + 1).ToString() + "," + i.ToString() + "\r\n") == false)
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送主题" + (ii + 1).ToString() + " 错误";
                    }
                }
                //推送区分
                if (chnOP[c].CboPubDivision[ii] == 0)
                {
                    // A division value of 0 disables the identifier for this slot with an empty
                    // string. Any other value enables it with TxtPubDivisionStr for that slot.
                    if (SetParmeter("AT+MQTTPUBID=" + i.ToString() + "," + (ii + 1).ToString() + ",0,\"\"\r\n") == false)
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送区分" + (ii + 1).ToString() + " 错误";
                    }

                }
                else
                {
                    if (SetParmeter("AT+MQTTPUBID=" + i.ToString() + "," + (ii + 1).ToString() + ",1,\"" + chnOP[c].TxtPubDivisionStr[ii] + "\"\r\n") == false)
                    {
                        errStr += "\r\n配置 通道" + i.ToString() + " Mqtt 推送区分" + (ii + 1).ToString() + " 错误";
                    }

                }
            }

        }

        /// <summary>
        /// Reached for work modes 3 and 4, because case 3 falls through to case 4 in
        /// SetChannelParameter.
        /// </summary>
        private void SetDtuCloudParameter(int c)
        {
            int i = c + 1;
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }

            // The first field is the work mode minus 2, so mode 3 sends 1 and mode 4 sends 2.
            if (SetParmeter("AT+DTUCLOUD=" + (chnOP[c].CboWorkMode - 2).ToString() + ",\"" + chnOP[c].TxtDtuId + "\",\"" + chnOP[c].TxtDtuPwd + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 云工作参数  错误";
            }
        }
        //HTTP工作参数
        private void SetHttpParameter(int c)
        {
            // Sends the work mode, the three HTTP flags, the URL and the header. The URL and
            // header text are appended as they are, without the quotes used for the other string
            // values.
            int i = c + 1;
            //工作模式
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }

            //HTTP工作参数
            if (SetParmeter("AT+HTTPEN=" + i.ToString() + "," + chnOP[c].CboIsGet.ToString() + "," + chnOP[c].CboIsReturnHead.ToString() + "," + chnOP[c].CboIsKeepLink.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " HTTP 工作参数 错误";
            }
            //HTTP URL
            if (SetParmeter("AT+HTTPURL=" + i.ToString() + "," + chnOP[c].TxtHttpUrl + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " HTTP URL  错误";
            }
            //HTTP Head
            if (SetParmeter("AT+HTTPHEAD=" + i.ToString() + "," + chnOP[c].TxtHttpHead + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " HTTP Head  错误";
            }
        }
        /// <summary>
        /// Sends the work mode, the three cloud credentials with a leading 0, and the region. The
        /// server address depends on CboAlyServerMode.
        /// </summary>
        private void SetAlyParameter(int c)
        {
            int i = c + 1;
            //工作模式
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }

            //阿里云工作参数
            if (SetParmeter("AT+ALYMQTT=0,\"" + chnOP[c].TxtAlyProductKey + "\",\"" + chnOP[c].TxtAlyDeviceSecret + "\",\"" + chnOP[c].TxtAlyDeviceName + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 阿里云工作参数  错误";
            }
            //阿里云区域
            if (SetParmeter("AT+ALYREGIONID=\"" + chnOP[c].TxtAlyRegionId + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 阿里云区域  错误";
            }
            //阿里云服务器
            if (chnOP[c].CboAlyServerMode == 1)
            {

                // Server mode 1 sends the user-entered host and port.
                if (SetParmeter("AT+IPPORT=\"" + chnOP[c].TxtAlyIp + "\"," + chnOP[c].TxtAlyPort + "," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " 阿里云 服务器  错误";
                }
            }
            else
            {
                // Any other server mode sends an empty host with port 1883.
                if (SetParmeter("AT+IPPORT=\"\",1883," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " 阿里云 服务器  错误";
                }
            }

            

        }

        /// <summary>
        /// Sends the work mode and the three OneNet credentials, then a server address chosen by
        /// CboOneNetServerMode.
        /// </summary>
        private void SetOneNetParameter(int c)
        {
            int i = c + 1;
            //工作模式
            if (SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 工作模式  错误";
            }

            //ONENET工作参数
            if (SetParmeter("AT+ONENETMQTT=0,\"" + chnOP[c].TxtOneNetProductKey + "\",\"" + chnOP[c].TxtOneNetClientId + "\",\"" + chnOP[c].TxtOneNetUName + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " ONENET工作参数  错误";
            }
            //ONENET服务器
            if (chnOP[c].CboOneNetServerMode == 1)
            {

                // Server mode 1 sends the host and port held in TxtAlyIp and TxtAlyPort.
                if (SetParmeter("AT+IPPORT=\"" + chnOP[c].TxtAlyIp + "\"," + chnOP[c].TxtAlyPort + "," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " OneNet 服务器  错误";
                }
            }
            else
            {
                // Any other server mode sends the fixed heclouds studio host on port 1883.
                if (SetParmeter("AT+IPPORT=\"studio-mqtt.heclouds.com\",1883," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " OneNet 服务器  错误";
                }
            }            
        }
        //通道设置
        private void SetChannelParameter(int c)
        {
            // Dispatches on the channel's work mode to its mode-specific commands. Modes 2, 6 and
            // 7 also receive the shared MQTT protocol settings. All modes except 0 then get the
            // common settings at the end.
            int i = c + 1;
            //工作模式
            switch (chnOP[c].CboWorkMode)
            {
                case 0:
                    CloseChannel(c);
                    break;
                case 1:
                    TcpWorkMode(c);
                    break;
                case 2:
                    MqttWorkMode(c);
                    MqttAgreemetParameter(c);
                    break;
                // Case 3 has no statements of its own and falls through to case 4.
                case 3:

                case 4:
                    SetDtuCloudParameter(c);
                    break;
                case 5:
                    SetHttpParameter(c);
                    break;
                case 6:
                    SetAlyParameter(c);
                    MqttAgreemetParameter(c);
                    break;
                case 7:
                    SetOneNetParameter(c);
                    MqttAgreemetParameter(c);
                    break;
                case 8:
                    // Mode 8 is configured by SetSocket1_WEBSOCKET_Parmeter.
                    SetSocket1_WEBSOCKET_Parmeter(c);
                    break;
                // An unknown mode sends no mode command here but still continues to the common
                // settings below.
                default:
                    break;
            }
            // Mode 0 only closes the channel, so none of the common settings are sent for it.
            if (chnOP[c].CboWorkMode == 0)
            {
                return;
            }
            //SSL
            if (IsS2 == false)
            {
                // SSL is skipped when IsS2 is true. The heartbeat command that follows substitutes
                // 0 for an empty interval, so a blank field sends AT+KEEPALIVE=0,... rather than
                // an empty number.
                if (SetParmeter("AT+MQTTSSL=" + chnOP[c].CboSSL.ToString() + "," + i.ToString() + "\r\n") == false)
                {
                    errStr += "\r\n配置 通道" + i.ToString() + " SSL加密  错误";
                }
            }
            //业务心跳
            if (SetParmeter("AT+KEEPALIVE=" + (chnOP[c].TxtHeartTime == "" ? "0" : chnOP[c].TxtHeartTime) + "," + chnOP[c].CboHeartIsHex.ToString() + ",\"" + chnOP[c].TxtHeartData + "\"," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " 业务心跳  错误";
            }


            //注册包
            if (SetParmeter("AT+DTUID=" + chnOP[c].CboRegistSendMode.ToString() + "," + chnOP[c].CboRegistInfo.ToString() + "," + chnOP[c].CboRegistIsHex.ToString() + ",\"" + chnOP[c].TxtRegistData + "\"," + i.ToString() + "\r\n") == false)
            {
                // The registration packet, Modbus conversion and hex conversion commands are sent
                // in that order. Each one fails independently and only appends to errStr.
                errStr += "\r\n配置 通道" + i.ToString() + " 业务注册包  错误";
            }
            //ModbusRtu2Modbustcp
            if (SetParmeter("AT+TCPMODBUS=" + chnOP[c].CboTcpModbus.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " MODBUS RTU 转 MODBUS TCP  错误";
            }
            //TCP HEX转换
            if (SetParmeter("AT+TCPHEX=" + chnOP[c].CboServerHex.ToString() + "," + i.ToString() + "\r\n") == false)
            {
                errStr += "\r\n配置 通道" + i.ToString() + " TCP HEX转换  错误";
            }
        }

    }
}
