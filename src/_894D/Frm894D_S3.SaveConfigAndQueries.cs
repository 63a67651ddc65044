/*
 * Turns the form's parameter objects into AT command strings, sends them to the device over
 * serialPort1 and reads identity, signal and version replies back into those objects. Each job
 * runs on a worker thread. The shared isThreadAlive flag keeps the configuration and import jobs
 * from overlapping, and the read jobs only check it. Configuration failures are collected in the
 * shared errStr and reported once the job ends. Replies are read from the shared strComRecv after
 * AtCmdIsOK confirms an OK. Parsed values go into bOP, cOP and chnOP before JustRefreshFrm894D
 * redraws the page. Received text is shown through printInfo, which picks a color from keywords in
 * the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Threading;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S3 : Form
    {
        /// <summary>
        /// Sends the serial and collection settings for port c, where c is 0 or 1. Every command is
        /// tried even if an earlier one fails, and each failure adds one line to errStr instead of
        /// stopping the sequence.
        /// </summary>
        private void SetCollectParameter(int c)
        {
            // n is the 1-based port number used only in the error messages, so c = 0 is reported
            // as port 1.
            int n = c + 1;
            if (c == 0)
            {
                // The first port's frame settings are sent as baud rate, data length, parity and
                // stop bit. The baud rate comes from MyConvert.GetBaudRate applied to the combo
                // value, and the other three combo values are sent as numbers.
                if (!SetParmeter("AT+UARTCFG=" + MyConvert.GetBaudRate(cOP[0].CboBaudrate).ToString() + ","//串口参数设置
                        + cOP[0].CboDataLen.ToString() + "," + cOP[0].CboParity.ToString() + "," + cOP[0].CboStopBit.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 串口" + n.ToString()+" 串口  错误";
                }

                // The packing time and length text is copied into the command exactly as typed,
                // with no numeric check.
                if (!SetParmeter("AT+DTUPACKET=" + cOP[c].TxtPacketTime + "," + cOP[c].TxtPacketLen + "\r\n"))//串口打包间隔、长度
                {
                    errStr += "\r\n配置 串口" + n.ToString()+" 串口打包  错误";
                }

                // The collection mode index chooses one of three command sets. Mode 0 only sets
                // the poll mode. Mode 1 adds the interval and twenty poll strings. Mode 2 adds the
                // JSON and register table. Any other index sends nothing beyond the frame and
                // packing commands.
                if (cOP[c].CboCollectMode == 0) //cboCollectMode是采集模式控件的序号
                {

                    // In mode 0 the first argument of the poll command is 0 and the other two are
                    // fixed at 1.
                    if (!SetParmeter((c == 0 ? "AT+POLL" : "AT+POLL2") + "=0,1,1\r\n"))//自定义主动轮询，轮询间隔1秒
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 自定义轮询  错误";
                    }
                }
                else if (cOP[c].CboCollectMode == 1)
                {
                    // In mode 1 the poll time text becomes the second argument. For example, a
                    // TxtPollTime of "5" sends "AT+POLL=1,5,1".
                    if (!SetParmeter((c == 0 ? "AT+POLL" : "AT+POLL2") + "=1," + cOP[c].TxtPollTime + ",1\r\n"))//自定义主动轮询
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 自定义轮询  错误";
                    }
                    // All twenty slots are always sent, numbered 1 to 20, whether enabled or not.
                    // This lets disabled slots overwrite whatever the device held before.
                    for (int i = 0; i < 20; i++)
                    {
                        // The two flags become 1 or 0 and the string is wrapped in double quotes.
                        // For example, en true, crc false and str "0103" give
                        // "AT+POLLSTR=1,1,0,\"0103\"".
                        if (!SetParmeter((c == 0 ? "AT+POLLSTR" : "AT+POLL2STR") + "=" + (i + 1).ToString() + ","//自定义主动轮询字串
                            + (cOP[c].en[i] ? 1 : 0).ToString() + "," + (cOP[c].crc[i] ? 1 : 0).ToString() + ",\"" + cOP[c].str[i] + "\"\r\n"))
                        {
                            errStr += "\r\n配置 串口" + n.ToString()+" 自定义轮询字串  错误";
                        }
                    }
                }
                else if (cOP[c].CboCollectMode == 2)
                {


                    // In mode 2 the poll command's first argument is 2. The commands after it set
                    // the ask interval, publish time, packet format and JSONSET flags, each taken
                    // straight from the page.
                    if (!SetParmeter((c == 0 ? "AT+POLL=" : "AT+POLL2=") + "2,1,1\r\n"))//自定义主动轮询，轮询间隔1秒
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 自定义轮询  错误";
                    }

                    if (!SetParmeter((c == 0 ? "AT+JSONASKINTERVAL=" : "AT+JSON2ASKINTERVAL=") + cOP[c].TxtAskInterval + "\r\n"))//每组查询间隔
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 每组查询间隔  错误";
                    }

                    if (!SetParmeter((c == 0 ? "AT+JSONPUBTIME=" : "AT+JSON2PUBTIME=") + cOP[c].TxtPubTime + "\r\n"))//JSON全部推送间隔
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 推送间隔  错误";
                    }

                    if (!SetParmeter((c == 0 ? "AT+JSONFORMAT=" : "AT+JSON2FORMAT=") + cOP[c].CboJsonPacketMode.ToString() + "\r\n"))//打包格式
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 打包格式  错误";
                    }

                    if (!SetParmeter((c == 0 ? "AT+JSONSET=" : "AT+JSONSET=") + Convert.ToInt32(cOP[c].checkBox1).ToString()//不变上传、是否加DTUID打包
                            + "," + n.ToString() + "\r\n"))
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" JSONSET  错误";
                    }

                    // The JSON table on the device is cleared first. The 128 entries are written
                    // only if the clear command succeeds, so new entries are not mixed with stale
                    // ones.
                    if (!SetParmeter(c == 0 ? "AT+JSONCFG=\"CLEAR\"\r\n" : "AT+JSON2CFG=\"CLEAR\"\r\n"))// 清除原始JSON 
                    {
                        errStr += "\r\n配置 串口" + n.ToString()+" 清除原始JSON  错误";
                    }
                    else
                    {
                        // GointoAT is called again before the long entry loop. Its return value is
                        // not checked here.
                        GointoAT();
                        int ii = 0;
                        cOP[c].ArrangedPArry();
                        // Each of the 128 entries is checked, but only entries with CboEn == 1
                        // send commands. Each enabled entry sends up to three commands: JSONCFG,
                        // REGCFG and, for custom values, JSONCUSTOMVALUE.
                        for (int i = 0; i < 128; i++)
                        {
                            // ii counts enabled entries since the last GointoAT. When it passes
                            // 20, GointoAT is called again before the next entry. That happens
                            // after every 21 enabled entries; disabled entries do not count.
                            if (ii > 20)//分割包，避免单次配置超时
                            {
                                ii = 0;
                                GointoAT();
                            }
                            if (cOP[c].dpA[i].CboEn == 1)
                            {
                                ii++;
                                // The entry number is i + 1, so the device table runs from 1 to
                                // 128. The key text is quoted, and CboDFrom and a trailing 0
                                // follow it.
                                if (!SetParmeter((c == 0 ? "AT+JSONCFG" : "AT+JSON2CFG") + "=" + (i + 1).ToString() + "," + cOP[c].dpA[i].CboEn.ToString() + ",\"" + cOP[c].dpA[i].TxtKeyStr + "\"," + cOP[c].dpA[i].CboDFrom.ToString() + ",0"))
                                {
                                    errStr += "\r\n第" + (i + 1).ToString() + "路Json设置   错误";
                                }

                          
                                // Several combo indices are changed before sending. CboFNum is
                                // sent plus 1. A CboDFormat below 3 sends width 2, otherwise width
                                // 4, followed by the format itself. CboMult is sent minus 9. For
                                // example, i = 0, SAddr "1", FNum 2, RAddr "0", DFormat 1, DOrder
                                // 0, Mult 9, unit "V", IsQuoto 0 and delay "100" build
                                // "AT+REGCFG=1,1,3,0,2,1,1,0,0,\"V\",0,100".
                                string strSend = (c == 0 ? "AT+REGCFG=" : "AT+REG2CFG=") + (i + 1).ToString()
                                    + "," + cOP[c].dpA[i].TxtSAddr + "," + (cOP[c].dpA[i].CboFNum + 1).ToString()
                                    + "," + cOP[c].dpA[i].TxtRAddr + "," + (cOP[c].dpA[i].CboDFormat < 3 ? "2" : "4") + "," + cOP[c].dpA[i].CboDFormat.ToString()
                                    + "," + 1.ToString() + "," + cOP[c].dpA[i].CboDOrder.ToString() + "," + (cOP[c].dpA[i].CboMult - 9).ToString()
                                    + ",\"" + cOP[c].dpA[i].TxtUinit + "\"," + cOP[c].dpA[i].CboIsQuoto.ToString() + "," + cOP[c].dpA[i].TxtNextDelay;
                                if (!SetParmeter(strSend))//寄存器设置
                                {
                                    errStr += "\r\n第" + (i + 1).ToString() + "路REGCFG设置   错误";
                                    // When a register command fails and the port is also closed,
                                    // the loop stops. Remaining entries are then skipped rather
                                    // than adding one error line each.
                                    if (!serialPort1.IsOpen)
                                    {
                                        break;
                                    }

                                }

                                // A CboDFrom of 1 also sends the entry's uIputStr as a quoted
                                // custom value under the same entry number.
                                if (cOP[c].dpA[i].CboDFrom == 1)
                                {
                                    if (!SetParmeter((c == 0 ? "AT+JSONCUSTOMVALUE" : "AT+JSON2CUSTOMVALUE") + "=" + (i + 1).ToString() + ",\"" + cOP[c].dpA[i].uIputStr + "\"\r\n"))
                                    {
                                        errStr += "\r\n第" + (i + 1).ToString() + "路JSONCUSTOMVALUE设置   错误";
                                    }
                                }
                            }
                        }
                    }
                }


            }
            else  //串口2
            {
                // For the second port only the frame settings, with a leading 1, and the packing
                // command are sent. None of the collection mode settings are sent for it.
                if (!SetParmeter("AT+UART2CFG=1," + MyConvert.GetBaudRate(cOP[1].CboBaudrate).ToString() + ","//串口参数设置
                        + cOP[1].CboDataLen.ToString() + "," + cOP[1].CboParity.ToString() + "," + cOP[1].CboStopBit.ToString() + "\r\n"))
                {
                    errStr += "\r\n配置 串口" + n.ToString()+" 串口  错误";
                }

                // The second port uses the same DTUPACKET command as the first port, filled from
                // cOP[1].
                if (!SetParmeter("AT+DTUPACKET=" + cOP[c].TxtPacketTime + "," + cOP[c].TxtPacketLen + "\r\n"))//串口打包间隔、长度
                {
                    errStr += "\r\n配置 串口" + n.ToString()+" 串口打包  错误";
                }

            }
        }

        /// <summary>
        /// AT&amp;W is sent after every configuration job, even when earlier commands failed.
        /// Anything that did apply on the device is therefore saved.
        /// </summary>
        private void SetFlashParmeter()
        {
            if (!SetParmeter("AT&W\r\n"))///<保存参数
            {
                errStr += "\r\n 保存参数   错误";
            }
        }

        /// <summary>
        /// Worker thread body started by Save_Config_Click. o must be a boxed int page index, since
        /// the cast fails on anything else and lands in the catch.
        /// </summary>
        private void SetParamter(object o)
        {
            try
            {
                int opIndex = (int)o;
                // errStr is cleared so that only this run's failures decide the success or failure
                // message in the finally block.
                errStr = "";
                // The current page values are gathered and the version is read before the selected
                // group is sent. The order matters because the setters read the gathered values.
                GetNowParameter(opIndex);///<同步一下当前参数
                GetVersion();
                // Index 0 sends basic settings. Indexes 1 to 4 map to channels 0 to 3, and 5 and 6
                // map to collection ports 0 and 1. Any other index sends nothing but still reaches
                // the save command.
                switch (opIndex)
                {
                    case 0://基础参数
                        SetBasicInfo();
                        break;
                    case 1://这四个都是通道参数
                    case 2:
                    case 3:
                    case 4:
                        SetChannelParameter(opIndex - 1);
                        break;
                    case 5://两个数据采集
                    case 6:
                        SetCollectParameter(opIndex - 5);
                        break;
                }
                SetFlashParmeter();
            }
            catch (Exception er)
            {
                // An exception skips the save command, but the finally block still reports and
                // clears the busy flag.
                MessageBox.Show("\r\n SetParamter"+er.Message.ToString());
            }
            finally
            {
                // An empty errStr means every command in the run returned true, so a success line
                // is printed in lime. Otherwise the gathered error lines are printed.
                if (errStr == "")
                {
                    Printf("\r\n 配置成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(errStr);
                }
                // Clearing the flag here, on every exit path, is what lets the next Save or import
                // click start a job.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Click handler for saving the current page. It returns at once and leaves the device
        /// traffic to a background thread.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // A second click while a job is running is ignored without any message.
                if (isThreadAlive)///<禁止同时设置参数
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                // The flag is set on the UI thread before the thread starts. This closes the gap
                // where a fast second click could start a second job.
                isThreadAlive = true;
                myThread = new Thread(new ParameterizedThreadStart(SetParamter));
                // frmIndex is passed boxed as the thread argument, and SetParamter casts it back
                // to an int page index.
                myThread.Start(frmIndex);
            }
            catch (Exception er)
            {
                Printf("\r\n Enter_Config_Click error " + er.Message.ToString());
            }
            finally
            {
                // SaveParmeter runs in finally, so it runs on every click, including one ignored
                // as busy or refused because the port is closed.
                SaveParmeter();
            }
        }

        /// <summary>
        /// Sends the send box content when Ctrl+Enter is released. It sends either parsed hex or
        /// text encoded as GB2312.
        /// </summary>
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the exact Enter-plus-Control key combination triggers a send; other keys
                // pass through.
                if (e.KeyData == (Keys.Enter | Keys.Control))
                {
                    string sendDataSource = GetTextBoxText(textBox_comsend); //读取发送区数据
                    // A trailing CRLF is cut before sending, so the newline left by Enter is not
                    // sent. The line-ending option then decides whether one is added back.
                    if (sendDataSource.EndsWith("\r\n")) sendDataSource = sendDataSource.Substring(0, sendDataSource.Length - 2);//去掉最后两个字符\r\n 如果有的话

                    // waitReturn is cleared before the port check, so it is reset even when
                    // nothing is sent.
                    waitReturn = false;//键盘发送成功，不需要等待响应

                    if (!serialPort1.IsOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (needHexSend)       ///<通过点击发送区发送对应的HEX报文	 
                    {
                        ButtonSendHexDataKey(sendDataSource);                                               //需要需要解析成HEX类型的数据
                    }
                    else                   ///<原始数据打印       
                    {
                        // The text is encoded as UTF-8 and converted to GB2312, so the bytes
                        // written are the GB2312 form of the typed characters. Chinese text
                        // reaches the device in that encoding.
                        Encoding standard = Encoding.GetEncoding("GB2312");
                        byte[] sByte;
                        if (addNewLine)   //需要补充回车
                        {
                            sByte = Encoding.Convert(Encoding.UTF8, standard, Encoding.UTF8.GetBytes(sendDataSource + "\r\n"));         //关键点：打印出的字符一定是发送区的字符串数据
                        }
                        else             //不需要补充回车
                        {
                            sByte = Encoding.Convert(Encoding.UTF8, standard, Encoding.UTF8.GetBytes(sendDataSource));            //关键点：打印出的字符一定是发送区的字符串数据
                        }
                        serialPort1.Write(sByte, 0, sByte.Length);                                              //串口写入数据
                        // needDataSource only decides whether the echoed text gets a "Tx->"
                        // prefix; the bytes sent are the same either way.
                        if (needDataSource)
                        {
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText); //通过上位机发送至DTU的数据。此中“黑色”字体 代表者客户在上位机发送区输入的数据原文信息
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText); //通过上位机发送至DTU的数据。此中“黑色”字体 代表者客户在上位机发送区输入的数据原文信息
                        }
                    }
                    // BeginInvoke queues the cleanup on the UI thread. The last two characters of
                    // the box are then removed and the caret is placed at the end.
                    textBox_comsend.BeginInvoke(new Action(() => //调用异步操作，执行该操作的时候只有DTU反馈回来消息后，才会返回该循环体，并继续执行
                    {
                        textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);//删除掉末尾 \r\n 回车换行信息                        
                        textBox_comsend.Focus();                                                            //选定当前的焦点区域
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);                              //发送一次，删除一次，保证发送区只有最新的指令
                        textBox_comsend.ScrollToCaret();                                                    //存在滚动，才滚动到指定光标
                    }));
                }
            }
            catch (Exception er)
            {
                Printf("\r\n ButtonSendClick" + er.Message.ToString());       //显示错误的窗口
            }
        }

        /// <summary>
        /// Reads a TextBox's text from any thread. Off the UI thread it marshals the read with
        /// BeginInvoke and blocks in EndInvoke until the UI thread returns the value.
        /// </summary>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult ar = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    return Name.EndInvoke(ar).ToString();
                }
                else
                {
                    return Name.Text;          //调用本身控件的text属性，读取显示的信息
                }
            }
            catch (Exception)
            {
                // Any failure, including one raised during marshalling, returns an empty string.
                // Callers cannot tell that apart from an empty box.
                return "";
            }
        }

        /// <summary>
        /// Delegate target for GetTextBoxText, and it runs on the UI thread.
        /// </summary>
        private string AsynchronousReadTextBoxText(TextBox Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
                      
        /// <summary>
        /// Returns true when the port is closed and prints a notice, so callers can write if
        /// (NotOpenPort()) return.
        /// </summary>
        public bool NotOpenPort()
        {
            if (!serialPort1.IsOpen)
            {
                Printf("未打开串口\r\n");
                return true;
            }
            return false;
        }

   

        /// <summary>
        /// Starts a one-shot background thread that reads the device ID so the UI does not block
        /// while waiting for the reply.
        /// </summary>
        private void GetDeviceID()//启动线程获取数据
        {
            Thread thdTrigger = new Thread(new ThreadStart(GetDeviceIDFunction));
            thdTrigger.Start();
        }

        private void GetDeviceIDFunction()
        {
            try
            {                
                // The read exits silently while a configuration job holds the flag, because both
                // would talk over the same port. The read does not set the flag itself.
                if (isThreadAlive)///<禁止同时设置参数
                {
                    return;
                }

                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                // The reply is read from strComRecv only after AtCmdIsOK reports OK. Without OK
                // the read ends before parsing and the page is not refreshed.
                SerialPortWrite("AT+DEVICEID?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    return;
                }

                // The ID is taken from between the quotes in a line such as +DEVICEID: "value"
                // followed by CR. A failed parse leaves TxtDeviceId unchanged.
                regex = new Regex("\\+DEVICEID: \\\"(.*)\\\"\r");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    bOP.TxtDeviceId = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                }
                // The page is refreshed whether or not parsing succeeded, so the previous or new
                // value is shown.
                JustRefreshFrm894D(frmIndex);
            }
            catch (Exception er)
            {
                Printf("\r\n 读取 DEVICEID error " + er.Message.ToString());
            }
        }

        /// <summary>
        /// Starts the IMEI read on its own thread, in the same way as the device ID read.
        /// </summary>
        private void GetIMEI()//启动线程获取数据
        {
            Thread thdTrigger = new Thread(new ThreadStart(GetIMEIFunction));
            thdTrigger.Start();
        }


        /// <summary>
        /// Follows the same sequence as the device ID read: check the flag and port, send AT+GSN?,
        /// wait for OK, parse strComRecv, then refresh.
        /// </summary>
        private void GetIMEIFunction()
        {
            try
            {
                if (isThreadAlive)///<禁止同时设置参数
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+GSN?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 IMEI 参数 错误\r\n");
                    return;
                }
                // The IMEI is the first run of digits that ends with CRLF anywhere in the reply.
                // For example, "123456\r\nOK" gives "123456".
                regex = new Regex("(\\d+)\\r\\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    bOP.TxtIMEI = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 IMEI 参数 错误\r\n");
                }
                JustRefreshFrm894D(frmIndex);
            }
            catch (Exception er)
            {
                Printf("\r\n 读取 IMEI error " + er.Message.ToString());
            }
        }


        /// <summary>
        /// Starts the ICCID read on its own thread.
        /// </summary>
        private void GetICCID()//启动线程获取数据
        {
            Thread thdTrigger = new Thread(new ThreadStart(GetICCIDFunction));
            thdTrigger.Start();
        }




        private void GetICCIDFunction()
        {
            try
            {
                if (isThreadAlive)///<禁止同时设置参数
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+ICCID?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 ICCID 参数 错误\r\n");
                    return;
                }
                // Everything after "+ICCID: " up to the CRLF is captured, so letters as well as
                // digits are kept.
                regex = new Regex("\\+ICCID: (.*)\\r\\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    bOP.TxtICCID = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 ICCID 参数 错误\r\n");
                }
                JustRefreshFrm894D(frmIndex);
            }

            catch (Exception er)
            {
                Printf("\r\n 读取 ICCID error " + er.Message.ToString());
            }
        }

        /// <summary>
        /// Starts the IMSI read on its own thread.
        /// </summary>
        private void GetIMSI()//启动线程获取数据
        {
            Thread thdTrigger = new Thread(new ThreadStart(GetIMSIFunction));
            thdTrigger.Start();
        }




        private void GetIMSIFunction()
        {
            try
            {
                if (isThreadAlive)///<禁止同时设置参数
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+IMSI?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 IMSI 参数 错误\r\n");
                    return;
                }
                // Everything after "+IMSI: " up to the CRLF becomes TxtIMSI.
                regex = new Regex("\\+IMSI: (.*)\\r\\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    bOP.TxtIMSI = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 IMSI 参数 错误\r\n");
                }

                JustRefreshFrm894D(frmIndex);
            }
            catch (Exception er)
            {
                Printf("\r\n 读取 IMSI error " + er.Message.ToString());
            }
        }


        /// <summary>
        /// Starts the signal quality read on its own thread.
        /// </summary>
        private void GetCSQ()//启动线程获取数据
        {
            Thread thdTrigger = new Thread(new ThreadStart(GetCSQFunction));
            thdTrigger.Start();

        }


        private void GetCSQFunction()
        {
            try
            {
                if (isThreadAlive)///<禁止同时设置参数
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+CSQ?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 CSQ 参数 错误\r\n");
                    return;
                }
                // Only a reply whose second field is exactly 99 is parsed. For example, "+CSQ:
                // 23,99\r\n" gives TxtCSQ "23".
                regex = new Regex("\\+CSQ: (\\d+),99\\r\\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    bOP.TxtCSQ = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 CSQ 参数 错误\r\n");
                }
                JustRefreshFrm894D(frmIndex);
            }
            catch (Exception er)
            {
                Printf("\r\n 读取 CSQ error " + er.Message.ToString());
            }
        }

        /// <summary>
        /// Starts the version query on its own thread.
        /// </summary>
        private void AskVersion()
        {
            Thread thdTrigger = new Thread(new ThreadStart(AskVersionFunction));
            thdTrigger.Start();
        }

        /// <summary>
        /// Unlike the other reads, this one does not check isThreadAlive or the port state. Its
        /// failures go into errStr, not onto the screen.
        /// </summary>
        private void AskVersionFunction()
        {
            // If GointoAT fails, the rest of the query is skipped and only errStr records the
            // failure.
            if (!GointoAT())///<进入配置状态
            {
                errStr += "\r\n 进入配置状态失败";
                return;
            }

            // AT+CGMR is sent once more if the first attempt gets no OK. Two failures end the
            // query without parsing.
            SerialPortWrite("AT+CGMR\r\n");
            if (!AtCmdIsOK("OK", 2000))///<等待配置
            {
                SerialPortWrite("AT+CGMR\r\n");
                if (!AtCmdIsOK("OK", 2000))///<等待配置
                {
                    errStr += "\r\n 查询版本号失败";
                    return;
                }
            }
            // strComRecv must still hold the CGMR reply at this point, because the parser reads it
            // directly.
            analyse_version_reponse();//版本解析

            UC894DBasic.RefreshControl(bOP);
            // The collection page is refreshed from cOP[1] only when frmIndex is 6, the second
            // collection page; any other page uses cOP[0].
            UC894DCollect.RefreshControl(cOP[frmIndex == 6 ? 1 : 0]);

        }

        /// <summary>
        /// Finds the device family and a three-digit version number in the CGMR reply. It then sets
        /// the registration combo options and the channel S2 flags to match.
        /// </summary>
        private void analyse_version_reponse()//版本解析
        {
            // IsS2 is reset on each parse and set again only by the S2 and 892D5_ branches.
            // version is not reset, so when no pattern matches it keeps its previous value.
            IsS2 = false;
            // The first marker found in this chain wins, so the order of the checks matters. For
            // example, "892C-S2" is tested before "892C-", which every 892C-S2 reply also
            // contains.
            if (strComRecv.IndexOf("894D_") != -1)//版本信息是894D_L_3.1.0_S3_
            {
                regex = new Regex("(.*)894D_(.*)_(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_894D;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 6)
                {
                    // The three single digits become hundreds, tens and ones. For example, 3, 1
                    // and 0 give version 310.
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());
                    cOP[0].Equip = euqip;
                    cOP[1].Equip = euqip;
                }

                for (int i = 0; i < 2; i++)
                {
                    cOP[i].versionNumber = version;
                }
            }
            else if (strComRecv.IndexOf("894D-") != -1)//版本信息是894D-L_3.0.0_D
            {
                regex = new Regex("(.*)894D-(.*)_(.*)_(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_894D;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 7)
                {
                    version = Convert.ToInt32(match.Groups[4].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[5].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[6].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892C_") != -1)//版本信息是892C_L_3.1.0_S3_D
            {
                regex = new Regex("(.*)892C_(.*)_(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892C;
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 6)
                {
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());
                    cOP[0].Equip = euqip;
                    cOP[1].Equip = euqip;
                }

                for (int i = 0; i < 2; i++)
                {
                    cOP[i].versionNumber = version;
                }
            }
            else if (strComRecv.IndexOf("892C-S2") != -1)//版本信息是892C-S2_V1.4.4_D   第一次出现S2的识别
            {
                // S2 replies have the form "892C-S2_V" followed by three digits, so groups 2 to 4
                // hold them. For example, digits 1, 4 and 4 give 144.
                regex = new Regex("(.*)892C-S2_V(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892CE;
                IsS2 = true;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892C3-S2") != -1)//版本信息是892C3-S2_V1.4.4_D
            {
                regex = new Regex("(.*)892C3-S2_V(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892CE;
                IsS2 = true;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }

            }
            else if (strComRecv.IndexOf("892C-") != -1)//版本信息是892C-L_V1.1.2_D
            {
                regex = new Regex("(.*)892C-(.*)_(.*)_(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892C;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 7)
                {
                    version = Convert.ToInt32(match.Groups[4].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[5].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[6].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892C2_") != -1)//版本信息是892C2_L_V1.2.9
            {
                regex = new Regex("(.*)892C2_(.*)_(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892C;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 6)
                {
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892CE_") != -1)//版本信息是892CE_V1.4.2_D
            {
                regex = new Regex("(.*)892CE_V(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892CE;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("894DE_") != -1)//版本信息是894DE_V1.4.2_D，客户没有下载这个软件的
            {
                regex = new Regex("(.*)894DE_V(\\d)\\.(\\d)\\.(\\d)_D");
                euqip = eName.TAS_LTE_892CE;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892D5_") != -1)//版本信息是892D5_V1.4.2_D，客户没有下载这个软件的
            {
                regex = new Regex("(.*)892D5_V(\\d)\\.(\\d)\\.(\\d)_D");
                IsS2 = true;
                euqip = eName.TAS_LTE_892CE;
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.Contains("4G-892C3"))//这是4G设备的型号信息，下面对其加以识别并获取版本号
            {
                // For this family, local regex and match variables hide the form fields of the
                // same names, and the version is taken only when match.Success is true.
                euqip = eName.TAS_LTE_4G;

                // Two numbers after _C and L come before the three version digits, so the version
                // uses groups 3 to 5 here.
                Regex regex = new Regex("_C(\\d+)L(\\d+)_(\\d)\\.(\\d)\\.(\\d)_D");
                Match match = regex.Match(strComRecv);
                if (match.Success)
                {
                    version = Convert.ToInt32(match.Groups[3].ToString()) * 100 + Convert.ToInt32(match.Groups[4].ToString()) * 10 + Convert.ToInt32(match.Groups[5].ToString());
                    cOP[0].Equip = euqip;
                    cOP[1].Equip = euqip;
                }

                for (int i = 0; i < 2; i++)
                {
                    cOP[i].versionNumber = version;
                }
            }
            else
            {
                // An unknown reply only adds an error line. version and euqip stay as they were,
                // and the combo and channel updates below still run.
                errStr += "\r\n 工具选择不匹配";
            }

            // S2 devices at 128 or above, for example version 1.2.8, get four registration
            // options. Lower S2 versions get two. Invoke is needed because this runs on a worker
            // thread.
            if (version >= 128 && IsS2)
            {
                this.Invoke(new Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();                   //清除选项栏中的值
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[] { "ASCII格式，注册包在前", "HEX格式，注册包在前","ASCII格式，注册包在后","HEX格式，注册包在后", });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;                  //默认选中第0项，第0项的值为字符串
                }));
            }
            else if (IsS2)
            {
                this.Invoke(new Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();                   //清除选项栏中的值
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[] { "ASCII格式，注册包在前", "HEX格式，注册包在前"});
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;                  //默认选中第0项，第0项的值为字符串
                }));
            }

            // Non-S2 devices need 438 or above, for example 4.3.8, for the four options. Each
            // repopulation resets the selection to the first entry.
            if (version >= 438 && !IsS2)
            {
                this.Invoke(new Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();                   //清除选项栏中的值
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[] { "ASCII格式，注册包在前", "HEX格式，注册包在前", "ASCII格式，注册包在后", "HEX格式，注册包在后", });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;                  //默认选中第0项，第0项的值为字符串
                }));
            }
            else if (!IsS2)
            {
                this.Invoke(new Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();                   //清除选项栏中的值
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;                  //默认选中第0项，第0项的值为字符串
                }));
            }           

            // All four channel parameter objects receive the same S2 flag.
            for (int i = 0; i < 4; i++)
            {
                chnOP[i].isS2 = IsS2;
            }

            // The version text shown is the raw reply with spaces, "+", "Revision", ":", "CGMR",
            // CR, LF and "OK" removed. For example, "+CGMR: ABC\r\nOK" becomes "ABC".
            bOP.TxtVersion= strComRecv.Replace(" ", "").Replace("+", "").Replace("Revision", "").Replace(":", "").Replace("CGMR", "").Replace("\r", "").Replace("\n", "").Replace("OK", "");

            JustRefreshFrm894D(frmIndex);
        }

        /// <summary>
        /// Appends a message to the receive box and colors it by keywords. It can be called from
        /// any thread.
        /// </summary>
        public void printInfo(string str)
        {
            // Off the UI thread the method calls itself again through Invoke and waits for that
            // call to finish.
            if (textBox_comrev.InvokeRequired)             ///<在子线程获取串口数据，显示no cross-thread operation 
            {
                PrintInfodelegate d = new PrintInfodelegate(printInfo);
                this.Invoke(d, new object[] { str });
            }
            else
            {
                Font aFont = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                // The length before appending marks where the new text starts, so only the
                // appended part is restyled.
                int len = textBox_comrev.Text.Length;    /// <存储打印的个数，从0开始计数
                textBox_comrev.AppendText(str);          /// <向textBox_comrev添加新的字符串
                textBox_comrev.Select(len, str.Length);  /// <选定需要修改打印的字体属性
                Color ansiColor = Color.DarkGray;             /// <默认暗灰色
                // Success turns green. Failure, exception or error turns red, and warning or hint
                // turns orange, all at size 11. Any other text stays dark gray and uses size 9.
                if (str.Contains("成功"))
                    ansiColor = Color.Green;               /// <包含成功，绿色
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    ansiColor = Color.Red;                /// <包含错误，红色
                else if (str.Contains("警告") || str.Contains("提示"))
                    ansiColor = Color.Orange;             /// <包涵警告，橙色
                else
                    aFont = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);
                textBox_comrev.SelectionColor = ansiColor;        /// <修改选定字符的颜色，字符颜色；通过所在的分支
                textBox_comrev.Select(len, str.Length);          /// <选定需要修改打印的字体属性
                textBox_comrev.SelectionFont = aFont;             /// <设置字体的格式
                textBox_comrev.Update();                          /// <打印窗口更新字体格式
            }
        }

        /// <summary>
        /// Starts the parameter import on a worker thread unless another job holds the busy flag.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)///<禁止同时设置参数
            {
                return;
            }
            isThreadAlive = true;
            thdTrigger = new Thread(new ThreadStart(ImportParmeterHandle));
            thdTrigger.Start();
        }

        /// <summary>
        /// Imports saved parameters from a file the user picks. Because the dialog and the control
        /// updates must run on the UI thread, the whole body is queued with BeginInvoke.
        /// </summary>
        private void ImportParmeterHandle()
        {                     
           try 
           {
               this.BeginInvoke(new Action(() =>//关键代码在此，采用回调函数
               {
                     // At most 50,000 bytes are read. Any unused part of the buffer stays zero and
                     // is decoded along with the file content.
                     byte[] buffer = new byte[50 * 1000];   
                     string sFileName = "";   //<文件名
                     OpenFileDialog file = new OpenFileDialog();            //打开文件
                     if (file.ShowDialog() == DialogResult.OK)//确定了文件路径
                     {
                         try
                         {
                         sFileName = file.FileName;                          //找到文件名位置
                         FileStream fs = new FileStream(sFileName, FileMode.Open);
                         fs.Seek(0, SeekOrigin.Begin);          //起始位置为0开始

                         fs.Read(buffer, 0, 50 * 1000);         //<兼容以前的数据，可以获取到数据
                         fs.Close();

                         // The bytes are decoded with Encoding.Default, the system's default code
                         // page, before being parsed into the page controls.
                         ConvertStringToControl(System.Text.Encoding.Default.GetString(buffer));

                         MessageBox.Show("导入成功！");
                         }
                         catch (Exception ex)
                         {
                             // A read or parse failure is printed in red by printInfo, because the
                             // exception text contains "Exception", and no success box is shown.
                             printInfo("\r\n" + ex.ToString() + "\r\n");
                         }
                     }
                     else
                         MessageBox.Show("导入失败！");
               }));
            }
            catch (Exception ex)
            {
                // The flag is also cleared here, and finally clears it again on every path.
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
            }
            finally                                                                                    //<这个是一定会执行的        
            {
                isThreadAlive = false;
            }

        }
    }
}
