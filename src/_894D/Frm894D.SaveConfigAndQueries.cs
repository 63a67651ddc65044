/*
 * Pushes the settings held in chnOP, cOP and bOP to a serial-attached modem as AT commands, and
 * reads identity, signal and firmware strings back from it. A save click runs SetParamter on a
 * worker thread. That method calls GetNowParameter and GetVersion, writes one section (basic, one
 * of four channels, or one of two serial ports), then commits with AT&W. Each AT step appends a
 * line to the shared errStr when it fails and does not stop the run, so one run reports every
 * failing command at the end. The static isThreadAlive flag is set by the save and import
 * handlers, cleared at the end of SetParamter, and makes the query threads return early. Replies
 * are matched by regex against strComRecv after AtCmdIsOK succeeds, and the results go back to the
 * controls through JustRefreshFrm894D or Invoke.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using TALVEBEX;


namespace TALVEBEX._894D
{
    public partial class Frm894D : Form
    {
        //双击发送信息
        public static bool isThreadAlive;
        /// <summary>
        /// Static, so every form instance shares one value; when true, a Ctrl+Enter text send is
        /// echoed with a Tx-&gt; prefix instead of bare.
        /// </summary>
        private static bool needDataSource = false;
        /// <summary>
        /// Static and shared; when true, Ctrl+Enter hands the text to ButtonSendHexDataKey instead
        /// of encoding it to GB2312 bytes.
        /// </summary>
        private static bool needHexSend = false;
        private static  bool waitReturn;
  



        /// <summary>
        /// socket分开设置，网页因为涉及到心跳所以单列出来
        /// 这里重新给心跳赋值,这里因为这样切换工作模式才正确
        /// </summary>
        void SetSocket1_WEBSOCKET_Parmeter(int c)
        {
            string strSendData = "";

            // Channel numbers on the wire are one-based, so index c = 0 is sent as channel 1.
            int i = c + 1;
            // The work mode goes through SetParmeter. The four commands after it use
            // SerialPortWrite plus AtCmdIsOK with a 1500 ms wait. A failure at any step is only
            // appended to errStr and the next command is still sent, so one call can add up to
            // five error lines.
            if (!this.SetParmeter("AT+DTUMODE=" + chnOP[c].CboWorkMode + "," + i + "\r\n"))
            {
                errStr = errStr + "\r\n配置 通道" + i + " 工作模式  错误";
            }        


            // HTTPURL2 is appended without quotes, unlike the heartbeat and registration payloads
            // below, which are wrapped in double quotes.
            strSendData = "AT+HTTPURL=" + (c + 1) + "," + chnOP[c].HTTPURL2;
             
            SerialPortWrite(strSendData,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr = errStr + " 通道" + (c + 1) + " HTTP URL  设置失败 \r\n";
            }


            //心跳包
            strSendData = "AT+KEEPALIVE=" + chnOP[c].TxtHeartTime + "," + Convert.ToInt32(chnOP[c].CboHeartIsHex) + ",\"" + chnOP[c].TxtHeartData + "\"," + (c + 1);

            // The hex field goes through Convert.ToInt32. For example, interval 60, flag 0, data
            // ABC and c = 1 produce AT+KEEPALIVE=60,0,"ABC",2.
            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr = errStr + " 通道" + (c + 1) + " 心跳 设置失败 \r\n";
            }


            //注册包
            strSendData = "AT+DTUID=" + chnOP[c].CboRegistSendMode + "," + chnOP[c].CboRegistInfo + "," + chnOP[c].CboRegistIsHex + ",\"" + chnOP[c].TxtRegistData + "\"," + (c + 1);

            // The registration command sends mode, info, hex flag, the quoted payload and the
            // one-based channel, in that order.
            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr = errStr + " 通道" + (c + 1) + " 注册包 设置失败 \r\n";
            }


            // This is the last step; this method itself never sends AT&W, which SetParamter sends
            // after the section is written.
            strSendData = "AT+WEBSOCKET=" + chnOP[c].CboWebFormat  + "," + (c + 1);

            SerialPortWrite(strSendData, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                errStr = errStr + " 通道" + (c + 1) + " websocket数据格式 设置失败 \r\n";
            }

        }


        /// <summary>
        /// Writes one serial port's settings. c = 0 uses the plain command names and cOP[0]; any
        /// other c uses the 2-suffixed names. Port format and packing go first. The collection mode
        /// then picks a path: mode 0 sends only AT+POLL with fixed values, mode 1 adds a poll
        /// interval and twenty poll strings, and mode 2 sets up JSON publishing and the per-point
        /// register table. Any other mode sends only the port and packing commands. Packing uses
        /// the same AT+DTUPACKET name for both ports.
        /// </summary>
        void SetCollectParameter(int c)
        {

            int i = c + 1;
            //先设置串口相关参数，防止操作不当，串口失败。
            //串口
            if (c == 0)
            {
                // Only the baud rate is mapped, through MyConvert.GetBaudRate; data length, parity
                // and stop bits are sent as stored.
                if (!this.SetParmeter("AT+UARTCFG=" + MyConvert.GetBaudRate(cOP[0].CboBaudrate) + "," + cOP[0].CboDataLen + "," + cOP[0].CboParity + "," + cOP[0].CboStopBit + "\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 串口  错误";
                }
            }
            else
            {
                // The second port's command has an extra leading 1 before the baud rate, and it
                // always reads cOP[1] whatever nonzero c was passed.
                if (!this.SetParmeter("AT+UART2CFG=1," + MyConvert.GetBaudRate(cOP[1].CboBaudrate) + "," + cOP[1].CboDataLen + "," + cOP[1].CboParity + "," + cOP[1].CboStopBit + "\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 串口  错误";
                }
            }


            //串口打包
            if (!this.SetParmeter("AT+DTUPACKET=" + cOP[c].TxtPacketTime + "," + cOP[c].TxtPacketLen + "\r\n"))
            {
                errStr = errStr + "\r\n配置 串口" + i + " 串口打包  错误";
            }


            //采集相关
            //自定义轮询串口 0,x,x        AT+POLL=0,xx,x

            if (cOP[c].CboCollectMode == 0)
            {
                // Mode 0 sends the fixed values 0,1,1; for c = 1 the text becomes AT+POLL2=0,1,1.
                if (!this.SetParmeter((c == 0 ? "AT+POLL" : "AT+POLL2") + "=0,1,1\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 自定义轮询  错误";
                }
            }
            else if (cOP[c].CboCollectMode == 1)
            {
                // Mode 1 puts the poll interval in the middle field, so TxtPollTime 500 on the
                // first port gives AT+POLL=1,500,1.
                if (!this.SetParmeter((c == 0 ? "AT+POLL" : "AT+POLL2") + "=1," + cOP[c].TxtPollTime + ",1\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 自定义轮询  错误";
                }


                // Every slot from 1 to 20 is sent whatever its flags hold, and each failing slot
                // adds its own error line.
                for (int idx = 0; idx < 20; idx++)
                {
                    // The two boolean arrays are sent as 1 or 0 and the string is quoted. For
                    // example, slot idx 0 with en true, crc false and str 0103 gives
                    // AT+POLLSTR=1,1,0,"0103".
                    if (!this.SetParmeter((c == 0 ? "AT+POLLSTR" : "AT+POLL2STR") + "=" + (idx + 1) + "," + (cOP[c].en[idx] == true ? 1 : 0) + "," + (cOP[c].crc[idx] == true ? 1 : 0) + ",\"" + cOP[c].str[idx] + "\"\r\n"))
                    {
                        errStr = errStr + "\r\n配置 串口" + i + " 自定义轮询字串  错误";
                    }
                }
            }
            //JSON，串口采集相关
            else if (cOP[c].CboCollectMode == 2)
            {
                // Mode 2 switches polling to JSON with the fixed values 2,1,1. It then sets the
                // query interval, the publish interval and the packet format.
                if (!this.SetParmeter((c == 0 ? "AT+POLL=" : "AT+POLL2=") + "2,1,1\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 自定义轮询  错误";
                }

                if (!this.SetParmeter((c == 0 ? "AT+JSONASKINTERVAL=" : "AT+JSON2ASKINTERVAL=") + cOP[c].TxtAskInterval + "\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 每组查询间隔  错误";
                }

                if (!this.SetParmeter((c == 0 ? "AT+JSONPUBTIME=" : "AT+JSON2PUBTIME=") + cOP[c].TxtPubTime + "\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 推送间隔  错误";
                }

                if (!this.SetParmeter((c == 0 ? "AT+JSONFORMAT=" : "AT+JSON2FORMAT=") + cOP[c].CboJsonPacketMode + "\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 打包格式  错误";
                }

                // Both ports send the same AT+JSONSET name and are told apart by the trailing
                // one-based port number i. cOP[c].checkBox1 goes through Convert.ToInt32.
                if (!this.SetParmeter((c == 0 ? "AT+JSONSET=" : "AT+JSONSET=") + Convert.ToInt32(cOP[c].checkBox1) + "," + (i) + "\r\n"))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " JSONSET  错误";
                }


                // The old JSON table is cleared before the points are rewritten. If the clear
                // fails, the method returns at once, so no point commands are sent on top of a
                // table that was not cleared.
                if (!this.SetParmeter((c == 0 ? "AT+JSONCFG=\"CLEAR\"\r\n" : "AT+JSON2CFG=\"CLEAR\"\r\n")))
                {
                    errStr = errStr + "\r\n配置 串口" + i + " 清除原始JSON  错误";
                    return;
                }

                // Re-enters AT mode before the long run of per-point commands; the loop repeats
                // this after each batch.
                GointoAT();

                // cnt counts only enabled points, so disabled indices never bring on a refresh.
                int cnt = 0;
                cOP[c].ArrangedPArry();
                // Walks all 128 indices, and only entries whose CboEn is 1 produce commands. The
                // point number sent is always idx + 1, so disabled entries leave gaps in the
                // device's numbering.
                for (int idx = 0; idx < 128; idx++)
                {
                    //放AT状态，20条指令刷一次。
                    if (cnt > 20)
                    {
                        // The check runs before the increment. cnt reaches 21 after the 21st
                        // enabled point, and the reset and GointoAT happen at the start of the
                        // next index.
                        cnt = 0;
                        GointoAT();
                    }

                    if (cOP[c].dpA[idx].CboEn == 1)
                    {
                        cnt++;

                        // Sends the point number, the enable value, the quoted key and CboDFrom,
                        // with a fixed trailing 0.
                        if (!this.SetParmeter((c == 0 ? "AT+JSONCFG" : "AT+JSON2CFG") + "="
                            + (idx + 1)   //路数第几路
                            + "," + cOP[c].dpA[idx].CboEn  //使能
                            + ",\"" + cOP[c].dpA[idx].TxtKeyStr  //KEY，
                            + "\"," + cOP[c].dpA[idx].CboDFrom  //值是不是直写

                            + ",0"))

                        {
                            errStr = errStr + "\r\n第" + (idx + 1) + "路Json设置" + "   错误";
                        }


                        // Three values are derived: the function number is CboFNum + 1, the
                        // register count is 2 when CboDFormat is below 3 and 4 otherwise, and the
                        // scale is CboMult - 9. The decimal field is always 1. For example,
                        // CboFNum 2, CboDFormat 4 and CboMult 9 send 3, then 4 and 4, then 0.
                        string str2 = (c == 0 ? "AT+REGCFG=" : "AT+REG2CFG=")
                            + (idx + 1)   //路数第几路
                            + "," + cOP[c].dpA[idx].TxtSAddr      //从机地址（非）
                            + "," + (cOP[c].dpA[idx].CboFNum + 1)           //功能号（非）
                            + "," + cOP[c].dpA[idx].TxtRAddr      //数据地址
                            + "," + (cOP[c].dpA[idx].CboDFormat < 3 ? "2" : "4")           //数据支援数量  2个还是4个
                            + "," + cOP[c].dpA[idx].CboDFormat     //数据格式
                            + "," + 1   //数据小数点（固定）
                            + "," + cOP[c].dpA[idx].CboDOrder      //高低位交换
                            + "," + (cOP[c].dpA[idx].CboMult - 9)  //量程
                            + ",\"" + cOP[c].dpA[idx].TxtUinit     //单位
                            + "\"," + cOP[c].dpA[idx].CboIsQuoto   //是否是枚举数据
                            + "," + cOP[c].dpA[idx].TxtNextDelay;  //下次查询延时

                        if (!this.SetParmeter(str2))
                        {
                            errStr = errStr + "\r\n第" + (idx + 1) + "路REGCFG设置" + "   错误";


                            // A failed register write stops the loop only when the serial port has
                            // closed; otherwise the remaining indices are still tried.
                            if (!serialPort1.IsOpen)
                            {
                                break;
                            }
                        }

                        // Only points whose CboDFrom is 1 get a custom-value command, with the
                        // quoted uIputStr and an ending CR LF.
                        if (cOP[c].dpA[idx].CboDFrom == 1)
                        {
                            if (!this.SetParmeter((c == 0 ? "AT+JSONCUSTOMVALUE" : "AT+JSON2CUSTOMVALUE") + "="
                                + (idx + 1)
                                + ",\"" + cOP[c].dpA[idx].uIputStr     //指令中的key
                                + "\"\r\n"))
                            {
                                errStr = errStr + "\r\n第" + (idx + 1) + "路JSONCUSTOMVALUE设置" + "   错误";
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends AT&amp;W once. SetParamter calls it after every section, so a failed save adds one
        /// line to errStr.
        /// </summary>
        void SetFlashParmeter()
        {
            if (this.SetParmeter("AT&W") == false)
            {
                errStr += "\r\n 保存参数   错误";
            }


        }

        /// <summary>
        /// Thread body started by Save_Config_Click, with frmIndex boxed as o. The flag picks the
        /// section: 0 is basic, 1 to 4 is a channel passed as flag - 1 (so 3 becomes index 2), and
        /// 5 or 6 is a serial port passed as flag - 5. A flag outside 0 to 6 writes no section but
        /// still reaches AT&amp;W.
        /// </summary>
        void SetParamter(object o)
        {
            try
            {

                // The cast throws if o is not a boxed int; the catch then shows a message box, and
                // the finally still prints and clears the busy flag.
                int flag = (int)o;

                // Reset first so the final report covers only this run; the steps below append to
                // it.
                errStr = "";

                GetNowParameter(flag);


                //检测版本信息
                 GetVersion();

                switch (flag)
                {
                    case 0:     // basic
                        SetBasicInfo();
                        break;

                    case 1:     // channel 1
                    case 2:     // channel 2
                    case 3:     // channel 3
                    case 4:     // channel 4
                        SetChannelParameter(flag - 1);
                        break;
                    case 5:     // COM1
                    case 6:     // COM2
                        SetCollectParameter(flag - 5);
                        break;

                }

                //统一写地址
                SetFlashParmeter();
            }
            catch (Exception e)
            {
                MessageBox.Show("\r\n SetParamter" + e.Message.ToString());
            }

            finally
            {
                // An empty errStr is the success test, so the green message depends on each step
                // reporting its failure through errStr.
                if (errStr == "")
                {
                    Printf("\r\n 配置成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(errStr);
                }

                // Cleared in finally so the next save, import or query can start even after an
                // exception.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Ignores the click while a save or import is running, or when the port is closed.
        /// Otherwise it sets the busy flag before starting the thread, so a second click cannot
        /// start another run.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {

            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (serialPort1.IsOpen == false)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }

                isThreadAlive = true;
                myThread = new Thread(SetParamter);
                // frmIndex is boxed here and read back in SetParamter as the section flag.
                myThread.Start(frmIndex);

            }
            catch (Exception ex)
            {
                Printf("\r\n Enter_Config_Click error " + ex.Message.ToString());

            }

            finally
            {
                // Runs in finally, so SaveParmeter is called on every click. This includes the
                // early returns for a busy run or a closed port, and the time while the worker
                // thread is still writing.
                SaveParmeter();
            }

        }

        ///按下ctrl + enter 发送数据
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.LButton | Keys.MButton | Keys.Back equals Keys.Enter in value, so with
                // Control this matches Ctrl+Enter only when no other modifier is held.
                if (e.KeyData != (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
                {
                    return;
                }

                // Read through GetTextBoxText so it also works off the UI thread. A trailing CR LF
                // is trimmed, so the addNewLine option alone decides whether one is sent.
                string strSendData = GetTextBoxText(textBox_comsend);
                if (strSendData.EndsWith("\r\n"))
                    strSendData = strSendData.Substring(0, strSendData.Length - 2);

                waitReturn = false;


                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }


                if (needHexSend)
                {
                    ButtonSendHexDataKey(strSendData);
                }
                else
                {
                    byte[] bt;
                    // The text is encoded to UTF-8 and then converted to GB2312, which gives the
                    // bytes of a direct GB2312 encoding. Characters that GB2312 lacks are replaced
                    // by the encoding's fallback.
                    Encoding toEncoding = Encoding.GetEncoding("GB2312");
                    if (addNewLine)
                    {
                        bt = Encoding.Convert(Encoding.UTF8, toEncoding, Encoding.UTF8.GetBytes(strSendData + "\r\n"));
                    }
                    else
                    {
                        bt = Encoding.Convert(Encoding.UTF8, toEncoding, Encoding.UTF8.GetBytes(strSendData));
                    }

                    serialPort1.Write(bt, 0, bt.Length);

                    // The echo reads the box again instead of reusing strSendData, so it shows the
                    // text before trimming.
                    if (needDataSource)//发送后显示发送内容
                    {
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                }

                // Runs on the UI thread and drops the last two characters of the box, the same
                // length as the CR LF trimmed from the sent copy. It then moves the caret to the
                // end and scrolls to it; this runs for the hex path as well.
                textBox_comsend.BeginInvoke(new System.Action(() =>
                {
                    textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);
                    textBox_comsend.Focus();                            // The rich text box gets the focus
                    textBox_comsend.Select(textBox_comsend.TextLength, 0);
                    textBox_comsend.ScrollToCaret();                    // auto scroll
                }
                ));
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// //排除跨线程调用，引起的异常，看到有关于代理调用的方法，所以使用如下方法。
        /// </summary>
        /// <param name="Name">Textbox的名称</param>
        /// <returns>Textbox的返回值</returns>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                // From a worker thread, BeginInvoke queues the read on the UI thread and EndInvoke
                // blocks until it returns, so the caller gets the current text. Any exception here
                // yields an empty string.
                if (Name.InvokeRequired)
                {
                    IAsyncResult iAsyncResult = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    return Name.EndInvoke(iAsyncResult).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Delegate target that runs on the UI thread; it gets the same box and returns its Text,
        /// or an empty string if that throws.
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
        /// Returns true and prints a notice when the port is closed, so a caller can write if
        /// (NotOpenPort()) return;.
        /// </summary>
        public bool NotOpenPort()
        {
            if (serialPort1.IsOpen == false)
            {
                Printf("未打开串口\r\n");
                return true;
            }
            else
            {
                return false;
            }
        }


        //获取设备基本信息
        void GetDeviceID()
        {
            //接受
            Thread trecive = new Thread(GetDeviceIDFunction);
            // Each of these Get methods starts a new thread per call and neither waits for it nor
            // keeps the reference.
            trecive.Start();
        }


        /// <summary>
        /// Returns at once while a save or import holds the busy flag, and never sets the flag
        /// itself. Otherwise it sends the query, waits up to 2000 ms in AtCmdIsOK, and parses
        /// strComRecv into bOP.
        /// </summary>
        void GetDeviceIDFunction()
        {

            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (serialPort1.IsOpen == false)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT+DEVICEID?", true);

                // 发送AT+DEVICEID?.
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    return;
                }

                //Device ID
                regex = new Regex(@"\+DEVICEID: " + "\\" + @"""(.*)" + "\\" + @"""" + "\r");
                // The pattern built above reads \+DEVICEID: \"(.*)\" followed by a real carriage
                // return, so group 1 is the text between the quotes on that line.
                match = regex.Match(strComRecv);

                if (match.Groups.Count == 2)
                {
                    bOP.TxtDeviceId = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                }

                JustRefreshFrm894D(frmIndex);

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 DEVICEID error " + ex.Message.ToString());
            }
        }

        void GetIMEI()
        {
            //接受
            Thread trecive = new Thread(GetIMEIFunction);
            trecive.Start();
        }


        void GetIMEIFunction()
        {

            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (serialPort1.IsOpen == false)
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

                //+GSN: 
                //<IMEI>
                //OK
                regex = new Regex(@"(\d+)\r\n");
                // The IMEI line has no prefix, so the pattern takes the first run of digits that
                // ends in CR LF anywhere in the reply buffer.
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
            catch (Exception ex)
            {
                Printf("\r\n 读取 IMEI error " + ex.Message.ToString());
            }
        }





        void GetICCID()
        {
            //接受
            Thread trecive = new Thread(GetICCIDFunction);
            trecive.Start();
        }


        void GetICCIDFunction()
        {

            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (serialPort1.IsOpen == false)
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

                regex = new Regex(@"\+ICCID: (.*)\r\n");
                // Since . does not match a line feed, group 1 is the rest of the +ICCID: line
                // before its line break.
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
            catch (Exception ex)
            {
                Printf("\r\n 读取 ICCID error " + ex.Message.ToString());
            }
        }



        void GetIMSI()
        {
            //接受
            Thread trecive = new Thread(GetIMSIFunction);
            trecive.Start();
        }


        void GetIMSIFunction()
        {

            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (serialPort1.IsOpen == false)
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

                regex = new Regex(@"\+IMSI: (.*)\r\n");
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
            catch (Exception ex)
            {
                Printf("\r\n 读取 IMSI error " + ex.Message.ToString());
            }
        }



        void GetCSQ()
        {
            //接受
            Thread trecive = new Thread(GetCSQFunction);
            trecive.Start();
        }


        void GetCSQFunction()
        {

            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (serialPort1.IsOpen == false)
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

                regex = new Regex(@"\+CSQ: (\d+),99\r\n");
                // Matches only when the second number is literally 99, and only the first number
                // is kept, so +CSQ: 23,99 gives 23.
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
            catch (Exception ex)
            {
                Printf("\r\n 读取 CSQ error " + ex.Message.ToString());
            }
        }

        void AskVersion()
        {
            //接受
            Thread trecive = new Thread(AskVersionFunction);
            trecive.Start();
        }

        /// <summary>
        /// Unlike the other queries, this one checks neither the busy flag nor the port. If
        /// entering AT mode fails, or both CGMR attempts get no OK, it only appends to errStr and
        /// returns without refreshing.
        /// </summary>
        void AskVersionFunction()
        {

            if (GointoAT() != true)
            {
                errStr = errStr + "\r\n 进入配置状态失败";
                return;

            }

            SerialPortWrite("AT+CGMR\r\n");

            // On no OK within 2000 ms, AT+CGMR is sent once more with the same wait before the
            // method gives up.
            if (!AtCmdIsOK("OK", 2000))
            {

                SerialPortWrite("AT+CGMR\r\n");

                if (!AtCmdIsOK("OK", 2000))
                {

                errStr = errStr + "\r\n 查询版本号失败";

                    return;
                }

            }
            //获取版本
            analyse_version_reponse();


            //刷新页面
            UC894DBasic.RefreshControl(bOP);
            // frmIndex 6 is the second serial-port section in SetParamter's numbering, so its
            // collect panel is refreshed from cOP[1]; any other index uses cOP[0].
            UC894DCollect.RefreshControl(cOP[frmIndex == 6 ? 1 : 0]);

        }


        /// <summary>
        /// Sets euqip, version and IsS2 from the CGMR reply, then reshapes the channel and collect
        /// controls to match. The first marker found wins, so the order of tests matters. 892C-S2
        /// must be tested before 892C-, because that general marker also occurs inside 892C-S2. The
        /// version is first*100 + second*10 + third.
        /// </summary>
        void analyse_version_reponse()
        {
 
            // IsS2 starts false for every reply, and only the 892C-S2, 892C3-S2 and 892D5_
            // branches set it true. version is not reset, so a branch whose pattern does not match
            // leaves the earlier value for the checks below.
            IsS2 = false;

            //"AT+CGMR\r\r\nRevision: 894D_AUG_5.2.0_D\r\n\r\nOK\r\n"
            if (strComRecv.IndexOf(@"894D_") != -1)
            {
                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)894D_(.*)_(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_894D;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 6)
                {
                    // With one-digit groups, 894D_AUG_5.2.0_D gives 5*100 + 2*10 + 0 = 520.
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());

                    // Only this branch, the 892C_ branch and the 4G branch copy euqip into both
                    // cOP entries and set their versionNumber; the others change only this form's
                    // fields.
                    cOP[0].Equip = euqip;
                    cOP[1].Equip = euqip;
                }

                for (int i = 0; i < 2; i++)
                {
                    cOP[i].versionNumber = version;
                }

            }
            //"AT+CGMR\r\r\nRevision: 894D-DEC_5.3.2_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"894D-") != -1)
            {
                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)894D-(.*)_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_894D;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 7)
                {
                    // Groups here may hold several digits and are added as they are, so
                    // 894D-DEC_5.3.2_D gives 532 and a 5.3.17 ending would give 547.
                    version = Convert.ToInt32(match.Groups[4].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[5].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[6].Value.ToString());
                }


            }
            //"\r\r\nRevision: 892C_MAY_5.1.6_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"892C_") != -1)
            {

                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892C_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_892C;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 6)
                {
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());

                    cOP[0].Equip = euqip;
                    cOP[1].Equip = euqip;

                }

                //让采集参数面板 处于正确状态

                for (int i = 0; i < 2; i++)
                {
                    cOP[i].versionNumber = version;
                }

            }
            //ATI4: +GMR: Revision: 892C-S2_V3.8.5_D
            else if (strComRecv.IndexOf(@"892C-S2") != -1)
            {

                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892C-S2_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;
                IsS2 = true;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    // Group 2 is the digit after V here, so 892C-S2_V3.8.5_D gives 385.
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }

            }
            //ATI4: +GMR: Revision: 892C3-S2_V4.0.0_D
            else if (strComRecv.IndexOf(@"892C3-S2") != -1)
            {

                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892C3-S2_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;
                IsS2 = true;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }

            }
            //"\r\r\nRevision: 892C-FEB_5.3.17_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"892C-") != -1)
            {

                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892C-(.*)_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_892C;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 7)
                {
                    version = Convert.ToInt32(match.Groups[4].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[5].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[6].Value.ToString());
                }


            }
            //"\r\r\nRevision: 892C2_SEP_5.3.28_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"892C2_") != -1)
            {

                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892C2_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_892C;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 6)
                {
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());
                }


            }

            //"\r\n\r\nRevision: 892CE_V4.0.0_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"892CE_") != -1)
            {
                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892CE_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            //"\r\n\r\nRevision: 894DE_V4.0.0_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"894DE_") != -1)
            {
                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)894DE_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            //"\r\n\r\nRevision: 892D5_V4.0.0_D\r\n\r\nOK\r\n"
            else if (strComRecv.IndexOf(@"892D5_") != -1)
            {
                //正则表达式里 re.search，这个方法会返回第一个匹配项
                regex = new Regex(@"(.*)892D5_V(\d)\.(\d)\.(\d)_D");
                IsS2 = true;
                euqip = eName.TAS_LTE_892CE;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            //+GMR: Revision: 4G-892C3_C1L128_4.5.19_D
            else if (strComRecv.Contains(@"4G-892C3"))
            {

                // For the 4G form the C and L numbers are matched but not used; only the last
                // three numbers form the version. For example, "_C1L128_4.5.9_D" gives 459.
                euqip = eName.TAS_LTE_4G;

                Regex rex = new Regex(@"_C(\d+)L(\d+)_(\d+)\.(\d+)\.(\d+)_D");

                Match mat = rex.Match(strComRecv);

                if (mat.Success)
                {
                    // A multi-digit last part is added whole, so 4.5.19 gives 400 + 50 + 19 = 469.
                    version = Convert.ToInt32(mat.Groups[3].ToString()) * 100 + Convert.ToInt32(mat.Groups[4].ToString()) * 10 + Convert.ToInt32(mat.Groups[5].ToString());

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
                // No marker matched. Only errStr grows; euqip and version keep their earlier
                // values for the layout steps below.
                errStr = errStr + "\r\n 工具选择不匹配";
            }


            // The registration combo gets four choices or two. S2 firmware needs version 128 or
            // more for four, and other firmware needs 438 or more. 892C-S2_V3.8.5_D gives 385 and
            // four items, while 892CE_V4.0.0_D gives 400, is not S2, and gets two.
            if (version >= 128 && IsS2)
            {
                // Control.Invoke blocks this worker thread until the UI thread has applied the
                // change. Clearing the items and setting index 0 resets any earlier choice.
                this.Invoke(new System.Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[]
                    {
                        "ASCII格式，注册包在前",
                        "HEX格式，注册包在前",
                        "ASCII格式，注册包在后",
                        "HEX格式，注册包在后",
                    }
                    );
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }
            else if (IsS2)
            {
                this.Invoke(new System.Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[]
                    {
                        "ASCII格式，注册包在前",
                        "HEX格式，注册包在前",
                    }
                    );
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }


            if (version >= 438 && IsS2 == false)
            {
                this.Invoke(new System.Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[]
                    {
                        "ASCII格式，注册包在前",
                        "HEX格式，注册包在前",
                        "ASCII格式，注册包在后",
                        "HEX格式，注册包在后",
                    }
                    );
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }
            else if (IsS2 == false)
            {
                this.Invoke(new System.Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new string[]
                    {
                        "ASCII格式，注册包在前",
                        "HEX格式，注册包在前",
                    }
                    );
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }


            //隐藏工作方式
            if (IsS2)
            {
                // For S2 firmware the basic panel's message label is hidden and the work-mode
                // panel is set to height 68; for other firmware it is 94.
                UC894DBasic.Invoke(new System.Action(() =>
                {
                    UC894DBasic.LblMessage.Visible = false;

                    for (int i = 0; i < 4; i++)
                    {
                        UC894DChannel.PnlWorkMode.Size = new System.Drawing.Size(357, 68);
                    }
                }
                ));
            }
            else
            {
                this.Invoke(new System.Action(() =>
                {
                    for (int i = 0; i < 4; i++)
                    {
                        UC894DChannel.PnlWorkMode.Size = new System.Drawing.Size(357, 94);
                    }
                }
                ));
            }


            //采集采集模式工具改变
            if (version >= 442)
            {
                // From version 442 the collect panel grows to height 124 and shows label1 and
                // checkBox1; below that it is 96 tall and both are hidden.
                this.Invoke(new System.Action(() =>
                {
                    UC894DCollect.PnlCollectPoint.Size = new System.Drawing.Size(347, 124);

                    UC894DCollect.label1.Visible = true;

                    UC894DCollect.checkBox1.Visible = true;
                }
                ));
            }
            else
            {
                this.Invoke(new System.Action(() =>
                {
                    UC894DCollect.PnlCollectPoint.Size = new System.Drawing.Size(347, 96);

                    UC894DCollect.label1.Visible = false;

                    UC894DCollect.checkBox1.Visible = false;
                }
                ));
            }


            for (int i = 0; i < 4; i++)
            {
                // All four channel entries receive the same IsS2 value.
                chnOP[i].isS2 = IsS2;
            }



            // The shown version is the raw reply with spaces, plus signs, Revision, colons, CGMR,
            // line breaks and OK removed. For example, Revision: 892CE_V4.0.0_D followed by CR LF
            // CR LF OK CR LF becomes 892CE_V4.0.0_D.
            bOP.TxtVersion = strComRecv
               .Replace(" ", "")
               .Replace("+", "")
               .Replace("Revision", "")
               .Replace(":", "")
               .Replace("CGMR", "")
               .Replace("\r", "")
               .Replace("\n", "")
               .Replace(@"OK", "");

            JustRefreshFrm894D(frmIndex);


        }

        /// <summary>
        /// Appends str and colours it by keyword. Text with 成功 is green; 失败, 异常 or 错误 make it red;
        /// 警告 or 提示 make it orange; all of these are 11 point bold. Anything else is dark gray at 9
        /// point. The first test that matches wins, so a line with both 成功 and 错误 is green. Calls
        /// from other threads are sent again through Invoke.
        /// </summary>
        public void printInfo(string str)
        {
            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate printInfodelegate = new PrintInfodelegate(printInfo);
                this.Invoke(printInfodelegate, new object[] { str });
            }
            else
            {
                Font font = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                int start = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);

                // The selection spans only the appended text, so the colour and font change only
                // that part.
                textBox_comrev.Select(start, str.Length);
                Color FontColor = Color.DarkGray;

                if (str.Contains("成功"))
                    FontColor = Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    FontColor = Color.Red;
                else if (str.Contains("警告") || str.Contains("提示"))
                    FontColor = Color.Orange;
                else
                    font = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);

                textBox_comrev.SelectionColor = FontColor;
                textBox_comrev.Select(start, str.Length);
                textBox_comrev.SelectionFont = font;
                textBox_comrev.Update();
            }
        }

        /// <summary>
        /// Shares the busy flag with the save button, so a save and an import cannot both be
        /// started; the flag is set here before the import thread starts.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            thdTrigger = new Thread(ImportParmeterHandle);
            thdTrigger.Start();
        }





    }
}
