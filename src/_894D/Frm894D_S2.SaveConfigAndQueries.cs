/*
 * Sends configuration and query AT commands to a device over serialPort1 and shows the results in
 * the form. Save_Config_Click starts SetParamter on a worker thread, guarded by the shared
 * isThreadAlive flag. SetParamter picks basic, channel or collect setup by form index and then
 * sends AT&W. Each setup step adds failures to the shared errStr, which is printed when the run
 * ends. The query helpers each start their own thread: they send one query, wait for OK, pull a
 * field out of strComRecv with the shared regex/match fields into bOP, and refresh the form.
 * Version parsing sets version, euqip and IsS2, which then decide which options the channel combo
 * box offers and how panels are sized.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;

namespace TALVEBEX._894D
{

    public partial class Frm894D_S2 : Form
    {
        /// <summary>
        /// c picks the device serial port: 0 uses the unsuffixed commands and any other value uses
        /// the "2" variants, while cOP[c] is still indexed directly. SetParamter passes index - 5,
        /// so c arrives as 0 or 1. Each failed SetParmeter call adds a line to errStr, and the
        /// method keeps going, so one run can collect many errors.
        /// </summary>
        private void SetCollectParameter(int c)
        {
            // One-based port number, used only to build the error text.
            int n = c + 1;
            if 
                (c == 0)
                {
                    // The baud rate goes through MyConvert.GetBaudRate. Data length, parity and
                    // stop bit are joined into the command as they are.
                    if (!SetParmeter(
                    "AT+UARTCFG=" +
                    MyConvert.GetBaudRate(cOP[0].CboBaudrate) + "," +
                    cOP[0].CboDataLen + "," +
                    cOP[0].CboParity + "," +
                    cOP[0].CboStopBit + "\r\n"))
                    {
                        errStr += "\r\n配置 串口" + n + " 串口  错误";
                    }
                }
            else
                {
                    // The second port's command has an extra leading field fixed at 1 before the
                    // same four values.
                    if (!SetParmeter(
                    "AT+UART2CFG=1," +
                    MyConvert.GetBaudRate(cOP[1].CboBaudrate) + "," +
                    cOP[1].CboDataLen + "," +
                    cOP[1].CboParity + "," +
                    cOP[1].CboStopBit + "\r\n"))
                    {
                        errStr += "\r\n配置 串口" + n + " 串口  错误";
                    }
                }
         
            // The collect mode picks the rest of the sequence: 0 sends a fixed POLL, 1 sends POLL
            // with a poll time plus 20 poll strings, and 2 sends the JSON settings and up to 128
            // point entries. Any other value sends only the UART line above.
            if (cOP[c].CboCollectMode == 0)              //0：Modbus透传
            {
                // Mode 0 sends fixed arguments 0,1,1. For port 0 that is AT+POLL=0,1,1\r\n.
                if (!SetParmeter((c == 0 ? "AT+POLL" : "AT+POLL2") + "=0,1,1\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 自定义轮询  错误";
                }
            }
            else if (cOP[c].CboCollectMode == 1)       //1：自定义轮询
            {
                // Mode 1 puts the poll time in the middle field. With TxtPollTime "500" on port 1
                // this gives AT+POLL2=1,500,1\r\n.
                if (!SetParmeter((c == 0 ? "AT+POLL" : "AT+POLL2") + "=1," +
                    cOP[c].TxtPollTime + ",1\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 自定义轮询  错误";
                }
                // All 20 slots are sent whether enabled or not, so a disabled slot still
                // overwrites that slot on the device. Example: slot i = 0, enabled, CRC on, string
                // 01 03 gives AT+POLLSTR=1,1,1,"01 03"\r\n.
                for (int i = 0; i < 20; i++)
                {
                    if (!SetParmeter((c == 0 ? "AT+POLLSTR" : "AT+POLL2STR") + "=" + (i + 1) + "," +                  //序号
                        (cOP[c].en[i] ? 1 : 0) + "," +                                    //使能
                        (cOP[c].crc[i] ? 1 : 0) + "," +                                     //CRC校验
                        "\"" + cOP[c].str[i] + "\"\r\n"))                                 //字符串
                    {
                        // A failed slot only records an error; the loop goes on to the next slot.
                        errStr += "\r\n配置 串口" + n + " 自定义轮询字串  错误";
                    }
                }
            }
            else if (cOP[c].CboCollectMode == 2)              //2：json采集模式
            {
                // Mode 2 sets the poll mode field to 2 before the JSON timing and format commands.
                if (!SetParmeter((c == 0 ? "AT+POLL=" : "AT+POLL2=") + "2,1,1\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 自定义轮询  错误";
                }
                // The per-group query interval comes from TxtAskInterval as entered.
                if (!SetParmeter((c == 0 ? "AT+JSONASKINTERVAL=" : "AT+JSON2ASKINTERVAL=") + cOP[c].TxtAskInterval + "\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 每组查询间隔  错误";
                }
                // The publish interval comes from TxtPubTime as entered.
                if (!SetParmeter((c == 0 ? "AT+JSONPUBTIME=" : "AT+JSON2PUBTIME=") + cOP[c].TxtPubTime + "\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 推送间隔  错误";
                }
                // The packing format is sent as the CboJsonPacketMode value.
                if (!SetParmeter((c == 0 ? "AT+JSONFORMAT=" : "AT+JSON2FORMAT=") + cOP[c].CboJsonPacketMode + "\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 打包格式  错误";
                }
                // The point entries are written only if the CLEAR command succeeds. If CLEAR
                // fails, the whole 128-entry loop is skipped.
                if (!SetParmeter(c == 0 ? "AT+JSONCFG=\"CLEAR\"\r\n" : "AT+JSON2CFG=\"CLEAR\"\r\n"))
                {
                    errStr += "\r\n配置 串口" + n + " 清除原始JSON  错误";
                }
                else
                {
                    // GointoAT is called once before the loop and again whenever the enabled-entry
                    // counter passes 20.
                    GointoAT();
                    int cnt = 0;
                    // ArrangedPArry runs on cOP[c] before dpA is read in the loop below.
                    cOP[c].ArrangedPArry();
                    // dpA is scanned over 128 entries. Only entries with CboEn == 1 are sent, and
                    // entry i goes to the device as channel i + 1.
                    for (int i = 0; i < 128; i++)
                    {
                        // cnt counts enabled entries sent since the last GointoAT. After the 21st
                        // send cnt is 21, so the next iteration resets it and calls GointoAT
                        // before anything more is sent. The check also runs on disabled entries.
                        if (cnt > 20)
                        {
                            cnt = 0;
                            GointoAT();
                        }
                        if (cOP[c].dpA[i].CboEn == 1)
                        {
                            // Only enabled entries increase the counter, so disabled entries never
                            // trigger the extra GointoAT.
                            cnt++;
                            // The JSON entry is channel number, enable, quoted key string, data
                            // source and a trailing fixed 0. For example, entry 3 with key temp
                            // and source 0 gives AT+JSONCFG=3,1,"temp",0,0.
                            if (!SetParmeter
                                ((c == 0 ? "AT+JSONCFG" : "AT+JSON2CFG") + "=" +
                                (i + 1) + "," +
                                cOP[c].dpA[i].CboEn + "," +
                                "\"" + cOP[c].dpA[i].TxtKeyStr + "\"," +
                                cOP[c].dpA[i].CboDFrom + "," + 0))
                            { errStr += "\r\n第" + (i + 1) + "路Json设置   错误"; }
                            // Several fields are derived before sending. The function code is
                            // CboFNum + 1, so 2 becomes 3. The register count is 2 when CboDFormat
                            // is below 3 and 4 otherwise. The multiplier field is CboMult - 9, so
                            // 9 gives 0 and 12 gives 3. The field after the format is fixed at 1.
                            if (!SetParmeter((c == 0 ? "AT+REGCFG=" : "AT+REG2CFG=") +                                          //注册包设置
                                                     (i + 1) + "," +                                    //路数
                                                     cOP[c].dpA[i].TxtSAddr + "," +                                   //从站地址
                                                     (cOP[c].dpA[i].CboFNum + 1) + "," +                   //功能码
                                                     cOP[c].dpA[i].TxtRAddr + "," +                                   //注册地址
                                                     (cOP[c].dpA[i].CboDFormat < 3 ? "2" : "4") + "," +                 //寄存器个数
                                                     cOP[c].dpA[i].CboDFormat + "," +                   //数据格式
                                                     1 + "," +                                          //query_reg命令专用
                                                     cOP[c].dpA[i].CboDOrder + "," +                    //排列顺序
                                                     (cOP[c].dpA[i].CboMult - 9) + "," +                //数据转换倍数
                                                     "\"" + cOP[c].dpA[i].TxtUinit + "\"," +            //单位
                                                     cOP[c].dpA[i].CboIsQuoto + "," +                   //不发送量化参数
                                                     cOP[c].dpA[i].TxtNextDelay                         //查询间隔
                                                     ))
                            {
                                // After a REGCFG failure the loop stops only if the port has
                                // closed. With the port still open it moves on to the custom-value
                                // step and the next entry.
                                errStr += "\r\n第" + (i + 1) + "路REGCFG设置   错误";
                                if (!serialPort1.IsOpen)
                                {
                                    break;
                                }
                            }
                            // Entries whose data source is 1 also get a quoted custom value
                            // string, built from uIputStr.
                            if (cOP[c].dpA[i].CboDFrom == 1)
                            {
                                if (!SetParmeter((c == 0 ? "AT+JSONCUSTOMVALUE" : "AT+JSON2CUSTOMVALUE")
                                                 + "=" + (i + 1) + "," + "\"" + cOP[c].dpA[i].uIputStr + "\"\r\n"))
                                { errStr += "\r\n第" + (i + 1) + "路JSONCUSTOMVALUE设置   错误"; }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends AT&amp;W, built without a trailing \r\n; a failure adds a line to errStr.
        /// </summary>
        private void SetFlashParmeter()
        {
            if (!SetParmeter(
                            "AT&W"))            //保存参数
            {
                errStr += "\r\n 保存参数   错误";
            }
        }

        /// <summary>
        /// Worker-thread entry point. o must be a boxed int from frmIndex; any other type throws on
        /// the cast and ends up in the catch below.
        /// </summary>
        private void SetParamter(object o)
        {
            try
            {
                int index = (int)o;
                // errStr is cleared first, so the final report shows only this run's failures.
                errStr = "";
                GetNowParameter(index);
                GetVersion();       //检测版本

                // Index mapping: 0 is basic info, 1 to 4 are channels 0 to 3, and 5 and 6 are
                // collect ports 0 and 1. Any other index sends no setup commands but still reaches
                // AT&W.
                switch (index)
                {
                    case 0: SetBasicInfo(); break;
                    case 1: case 2: case 3: case 4: SetChannelParameter(index - 1); break;//设置第1/2/3/4路参数
                    case 5: case 6: SetCollectParameter(index - 5); break;
                }
                // AT&W is sent after every dispatch, even when earlier steps added errors.
                SetFlashParmeter();
            }
            catch (Exception err)
            {
                // Exceptions are shown in a message box. The finally block still prints errStr and
                // clears the busy flag.
                MessageBox.Show("\r\n SetParamter" + err.Message.ToString());
            }
            finally
            {
                // An empty errStr is reported as success in Lime; otherwise the gathered error
                // lines are printed.
                if (errStr == "")
                {
                    Printf("\r\n 配置成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(errStr);
                }
                // Clearing the flag here lets the next button or query start; every exit path of
                // the worker passes through this line.
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// Starts the save worker on a new thread so the UI thread is not held while commands are
        /// exchanged.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {

            try
            {

                // A click while a worker is running is ignored.
                if (isThreadAlive)
                {
                    return;
                }

                // With the port closed the user is told and no thread starts.
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }

                // The flag is set before the thread starts and cleared in SetParamter's finally,
                // so a second click cannot start a second worker.
                isThreadAlive = true;
                myThread = new System.Threading.Thread(new ParameterizedThreadStart(SetParamter));
                // frmIndex is boxed and passed to SetParamter, where it is cast back to int.
                myThread.Start(frmIndex);
            }
            catch (Exception err)
            {
                Printf("\r\n Enter_Config_Click error " + err.Message.ToString());


            }
            finally
            {
                // Being in finally, SaveParmeter runs on every click, including the early returns
                // for a busy worker or a closed port. It runs on the UI thread while the worker
                // may still be sending.
                SaveParmeter();
            }
        }

        ////发送数据
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {

            try
            {

                // Only Ctrl+Enter sends; every other key release is ignored.
                if (e.KeyData == (Keys.Control | Keys.Enter))
                {

                    // If the text ends with \r\n, those two characters are removed before sending.
                    String strInputCmd = GetTextBoxText(textBox_comsend);
                    //删掉最后追加的\r\n
                    if (strInputCmd.EndsWith("\r\n"))
                        strInputCmd = strInputCmd.Substring(0, strInputCmd.Length - 2);

                    // waitReturn is cleared before each manual send.
                    waitReturn = false;
                    if (!serialPort1.IsOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;

                    }

                    // needHexSend hands the text to ButtonSendHexDataKey; otherwise it is sent as
                    // encoded text.
                    if (needHexSend)
                    {
                        ButtonSendHexDataKey(strInputCmd);             //按照HEX方式发送

                    }
                    //按照字符串方式发送
                    else
                    {
                        byte[] data;
                        // The text is encoded as UTF-8 and then converted with Encoding.Convert,
                        // so the bytes written are GB2312.
                        System.Text.Encoding utfCode = Encoding.UTF8;
                        System.Text.Encoding gb2312Code = Encoding.GetEncoding("GB2312");
                        // addNewLine adds \r\n before conversion, so the line ending is part of
                        // the bytes sent.
                        if (addNewLine)
                        {
                            data = Encoding.Convert(utfCode, gb2312Code, utfCode.GetBytes(strInputCmd + "\r\n"));             //增加回车
                        }
                        else
                        {
                            data = Encoding.Convert(utfCode, gb2312Code, utfCode.GetBytes(strInputCmd));
                        }


                        serialPort1.Write(data, 0, data.Length);
                        // needDataSource prefixes the echo with Tx->. The echo re-reads the text
                        // box, so it shows the text before the trailing \r\n is stripped.
                        if (needDataSource)
                        {
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), System.Drawing.SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), System.Drawing.SystemColors.WindowText);
                        }
                    }

                    // On the UI thread, the last two characters are removed from the text box. The
                    // caret is then moved to the end and scrolled into view. This happens for both
                    // hex and text sends, but not when the port was closed.
                    textBox_comsend.BeginInvoke(new Action(delegate ()
                    {


                        textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);
                        textBox_comsend.Focus();
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);  //设置光标的位置到文本尾  
                        textBox_comsend.ScrollToCaret(); //滚动到控件光标处  


                    }));

                }

            }
            catch (Exception err)
            {
                Printf("\r\n ButtonSendClick" + err.Message.ToString());
            }
        }


        /// <summary>
        /// Reads a TextBox's Text from any thread. From a worker thread it uses BeginInvoke and
        /// then EndInvoke, which waits until the UI thread has run AsynchronousReadTextBoxText. Any
        /// exception gives an empty string.
        /// </summary>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult r = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    return Name.EndInvoke(r).ToString();
                }
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Delegate target used by GetTextBoxText on the UI thread; any exception gives an empty
        /// string.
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
        /// 判断是否已经打开串口
        /// </summary>
        /// <returns></returns>
        public bool NotOpenPort()
        {
            // Returns true and prints a notice when the port is closed, and false when it is open.
            if (!serialPort1.IsOpen)
            {
                Printf("未打开串口\r\n");
                return true;

            }
            else
            {
                return false;
            }
        }

        #region 按键触发函数--读取设备参数
        #region   重新布局                         DeviceId,IMEI,ICCID
        /// <summary>
        /// Starts GetDeviceIDFunction on a new thread and returns at once; the thread is not kept
        /// or joined.
        /// </summary>
        private void GetDeviceID()
        {
            System.Threading.Thread thrd = new System.Threading.Thread(GetDeviceIDFunction);
            thrd.Start();
        }

        /// <summary>
        /// The query functions check isThreadAlive but never set it, so they can run while another
        /// query is in flight. They also share the regex, match and strComRecv fields.
        /// </summary>
        private void GetDeviceIDFunction()
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }

                // The query is sent and AtCmdIsOK waits for OK, with 2000 passed as the limit.
                // Without OK the method stops before parsing.
                SerialPortWrite("AT+DEVICEID?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    return;
                }
                // Captures the quoted text after "+DEVICEID: " up to the closing quote followed by
                // \r.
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
                // The form is refreshed whether or not parsing worked, so on failure it shows the
                // earlier bOP value.
                JustRefreshFrm894D(frmIndex);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取 DEVICEID error " + err.Message.ToString());
            }
        }

        /// <summary>
        /// Starts GetIMEIFunction on a new thread and returns at once.
        /// </summary>
        private void GetIMEI()
        {
            System.Threading.Thread thrd = new System.Threading.Thread(GetIMEIFunction);
            thrd.Start();
        }

        private void GetIMEIFunction()
        {
            try
            {
                if (isThreadAlive)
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

                // Takes the first run of digits in the receive buffer that is directly followed by
                // \r\n. For \r\n861234\r\n\r\nOK\r\n it captures 861234.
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
            catch (Exception err)
            {
                Printf("\r\n 读取 IMEI error " + err.Message.ToString());
            }
        }

        /// <summary>
        /// Starts GetICCIDFunction on a new thread and returns at once.
        /// </summary>
        private void GetICCID()
        {
            System.Threading.Thread thrd = new System.Threading.Thread(GetICCIDFunction);
            thrd.Start();
        }

        private void GetICCIDFunction()
        {
            try
            {
                if (isThreadAlive)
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

                // Captures everything after "+ICCID: " up to the next \r\n.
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
            catch (Exception err)
            {
                Printf("\r\n 读取 ICCID error " + err.Message.ToString());
            }
        }


        /// <summary>
        /// Starts GetIMSIFunction on a new thread and returns at once.
        /// </summary>
        private void GetIMSI()
        {
            System.Threading.Thread thrd = new System.Threading.Thread(GetIMSIFunction);
            thrd.Start();
        }

        private void GetIMSIFunction()
        {
            try
            {
                if (isThreadAlive)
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

                // Captures everything after "+IMSI: " up to the next \r\n.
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
            catch (Exception err)
            {
                Printf("\r\n 读取 IMSI error " + err.Message.ToString());
            }
        }


        /// <summary>
        /// Starts GetCSQFunction on a new thread and returns at once.
        /// </summary>
        private void GetCSQ()
        {
            System.Threading.Thread thrd = new System.Threading.Thread(GetCSQFunction);
            thrd.Start();
        }

        private void GetCSQFunction()
        {
            try
            {
                if (isThreadAlive)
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

                // The second number must be exactly 99. "+CSQ: 23,99\r\n" captures 23, while any
                // other second value fails the match and reports an error.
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
            catch (Exception err)
            {
                Printf("\r\n 读取 CSQ error " + err.Message.ToString());
            }
        }

        #endregion




        #endregion

        #region 同时查询版本函数

        /// <summary>
        /// Starts AskVersionFunction on a new thread. Unlike the other queries it does not check
        /// isThreadAlive or whether the port is open.
        /// </summary>
        private void AskVersion()
        {
            System.Threading.Thread thrd = new System.Threading.Thread(AskVersionFunction);
            thrd.Start();
        }
        private void AskVersionFunction()
        {
            // If GointoAT fails, only errStr gets a line. This method never prints errStr, so the
            // line shows up only if a later run prints it before clearing it.
            if (!GointoAT())
            {
                errStr += "\r\n 进入配置状态失败";
            }
            else
            {
               // CGMR is tried twice: a second OK timeout adds an error and returns before any
               // parsing or refresh.
               SerialPortWrite("AT+CGMR" + "\r\n");
                if (!AtCmdIsOK("OK", 2000))
                {
                    SerialPortWrite("AT+CGMR" + "\r\n");
                    if (!AtCmdIsOK("OK", 2000))
                    {
                        errStr += "\r\n 查询版本号失败";
                        return;
                    }
                }
                // Parsing fills bOP and cOP first, so the refresh shows the new version. The
                // collect control gets cOP[1] when frmIndex is 6 and cOP[0] otherwise.
                analyse_version_reponse();
                UC894DBasic.RefreshControl(bOP);
                UC894DCollect.RefreshControl(cOP[frmIndex == 6 ? 1 : 0]);
            }
        }

        //根据返回的Revision: 解析版本号
        private void analyse_version_reponse()
        {
            // IsS2 starts false on each call. Only the 892C-S2, 892C3-S2 and 892D5_ branches set
            // it to true.
            IsS2 = false;
            // Each branch matches one reply layout, and version is built from the last three
            // numbers before "_D".
            if (strComRecv.IndexOf("894D_") != -1)      //返回格式：+CGMR:DTU894D_UC894D_x.x.xxx_D 
            {
                // Each part is a single digit here, so _5.1.2_D gives 5 * 100 + 1 * 10 + 2 = 512.
                regex = new Regex(@"(.*)894D_(.*)_(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_894D;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 6)
                {
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());
                    // Only this branch, the 892C_ branch and the 4G-892C3 branch also write Equip
                    // and versionNumber into both cOP entries.
                    cOP[0].Equip = euqip;
                    cOP[1].Equip = euqip;
                }

                // versionNumber is copied even when the match fails, so it then carries whatever
                // version held before.
                for (int i = 0; i < 2; i++)
                {
                    cOP[i].versionNumber = version;
                }
            }
            else if (strComRecv.IndexOf("894D-") != -1)      //返回格式： +CGMR:894D-22Q1-1_C1L0_5.11.5_D
            {
                // Parts use \d+, so 5.11.5 gives 500 + 110 + 5 = 615. This branch updates version
                // and euqip only.
                regex = new Regex(@"(.*)894D-(.*)_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_894D;


                match = regex.Match(strComRecv);
                if (match.Groups.Count == 7)
                {
                    version = Convert.ToInt32(match.Groups[4].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[5].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[6].Value.ToString());
                }

            }
            else if (strComRecv.IndexOf("892C_") != -1)      //返回格式：+CGMR:DTU892C_LTE-22Q1-1_9.05.009_D
            {

                // With multi-digit parts, 9.05.009 gives 9 * 100 + 5 * 10 + 9 = 959.
                regex = new Regex(@"(.*)892C_(.*)_(\d+)\.(\d+)\.(\d+)_D");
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
            else if (strComRecv.IndexOf("892C-S2") != -1)//返回格式：+CGMR:DTU892C-S2_V1.0.0_D   支持2个串口数据采集。   新的firmware是HEX和ASCII都支持,并支持只查一次
            {
                // This test must come before the generic "892C-" branch, because any reply
                // containing 892C-S2 also contains 892C-. V1.2.8 gives 128.
                regex = new Regex(@"(.*)892C-S2_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;
                IsS2 = true;
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892C3-S2") != -1)//返回格式：+CGMR:DTU892C3-S2_V1.0.0_D   支持2个串口数据采集。   新的firmware是HEX和ASCII都支持,并支持只查一次
            {
                // 892C3-S2 does not contain 892C-, so it needs its own branch. It is parsed like
                // 892C-S2 and also sets IsS2.
                regex = new Regex(@"(.*)892C3-S2_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;
                IsS2 = true;
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892C-") != -1)      //返回格式： +CGMR:892C-LTE-22Q1-1_C1L0_5.13.5_D
            {
                // The generic 892C- form is reached only after both S2 forms are ruled out. 5.13.5
                // gives 635.
                regex = new Regex(@"(.*)892C-(.*)_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_892C;

                match = regex.Match(strComRecv);
                if (match.Groups.Count == 7)
                {
                    version = Convert.ToInt32(match.Groups[4].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[5].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[6].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892C2_") != -1)      //返回格式：+CGMR:DTU892C2_LTE-22Q1-1_9.10.011_D
            {

                // Parsed like the 892C_ form. It updates version and euqip but not the cOP
                // entries.
                regex = new Regex(@"(.*)892C2_(.*)_(\d+)\.(\d+)\.(\d+)_D");
                euqip = eName.TAS_LTE_892C;


                match = regex.Match(strComRecv);
                if (match.Groups.Count == 6)
                {
                    version = Convert.ToInt32(match.Groups[3].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[4].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[5].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892CE_") != -1) //返回格式：+CGMR:892CE_V2.0.0_D 支持2个串口数据采集
            {
                // Single-digit parts: V2.0.0 gives 200. IsS2 stays false here.
                regex = new Regex(@"(.*)892CE_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("894DE_") != -1) //返回格式：+CGMR:894DE_V2.0.0_D 支持2个串口数据采集
            {
                // Parsed like 892CE_ and likewise given eName.TAS_LTE_892CE, with IsS2 left false.
                regex = new Regex(@"(.*)894DE_V(\d)\.(\d)\.(\d)_D");
                euqip = eName.TAS_LTE_892CE;
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.IndexOf("892D5_") != -1) //返回格式：+CGMR:892D5_V1.0.0_D
            {
                // Single-digit parts with IsS2 set, so the S2 threshold of 128 applies below.
                regex = new Regex(@"(.*)892D5_V(\d)\.(\d)\.(\d)_D");
                IsS2 = true;
                euqip = eName.TAS_LTE_892CE;
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 5)
                {
                    version = Convert.ToInt32(match.Groups[2].Value.ToString()) * 100 + Convert.ToInt32(match.Groups[3].Value.ToString()) * 10 + Convert.ToInt32(match.Groups[4].Value.ToString());
                }
            }
            else if (strComRecv.Contains("4G-892C3"))
            {
                // Only the _C..L.._x.y.z_D part is matched, and mc.Success is used as the test.
                // For _C1L0_5.13.5_D, groups 3 to 5 give 635.
                euqip = eName.TAS_LTE_4G;
                Regex rx = new Regex(@"_C(\d+)L(\d+)_(\d+)\.(\d+)\.(\d+)_D");
                Match mc = rx.Match(strComRecv);
                if (mc.Success)
                {
                    version = Convert.ToInt32(mc.Groups[3].ToString()) * 100 +
                              Convert.ToInt32(mc.Groups[4].ToString()) * 10 +
                              Convert.ToInt32(mc.Groups[5].ToString());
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
                // With no known layout, version and euqip keep their earlier values. The combo and
                // panel updates below then act on those old values.
                errStr += "\r\n 工具选择不匹配";

            }

            // Exactly one of the four combo updates runs: the first pair applies when IsS2 is true
            // and the second pair when it is false. For S2 devices, 128 and above get four
            // register-packet options and below that two. Example: V1.2.8 gives 128, so four
            // options.
            if ((version >= 128) && (IsS2))
            {
                //将指令格式切换到HEX格式控制上
                this.Invoke(new Action(() =>
                {

                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    // Items are cleared and refilled each time, and SelectedIndex is reset to 0,
                    // so any earlier choice in this combo is lost.
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new object[]
                                                      { "ASCII格式，注册包在前",
                                                        "HEX格式，注册包在前",
                                                        "ASCII格式，注册包在后",
                                                        "HEX格式，注册包在后"
                                                      });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }
            //增加 版本范围判断
            else if (IsS2)
            {
                //将指令格式切换到HEX格式控制上
                this.Invoke(new Action(() =>
                {

                    // Below version 128 an S2 device gets only the two options with the
                    // registration packet first.
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new object[]
                                                      { "ASCII格式，注册包在前",
                                                        "HEX格式，注册包在前",

                                                      });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }



            // For non-S2 devices the threshold is 438. Example: 5.11.5 gives 615, which gets four
            // options, while 4.3.7 gives 437, which gets two.
            if ((version >= 438) && (!IsS2))
            {
                //将指令格式切换到HEX格式控制上
                this.Invoke(new Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new object[]
                                                      { "ASCII格式，注册包在前",
                                                        "HEX格式，注册包在前",
                                                        "ASCII格式，注册包在后",
                                                        "HEX格式，注册包在后"
                                                      });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }
            //增加 版本范围判断
            else if (!IsS2)
            {
                //将指令格式切换到HEX格式控制上
                this.Invoke(new Action(() =>
                {
                    UC894DChannel.CboRegistIsHex.Items.Clear();
                    UC894DChannel.CboRegistIsHex.Items.AddRange(new object[]
                                                      { "ASCII格式，注册包在前",
                                                        "HEX格式，注册包在前",

                                                      });
                    UC894DChannel.CboRegistIsHex.SelectedIndex = 0;

                }));
            }




            //根据版本进行显示的更改


            if (IsS2)
            {

                // S2 devices hide LblMessage and get a 68-pixel-high work-mode panel; others get
                // 94 pixels.
                UC894DBasic.Invoke(new Action(() =>
                {


                    UC894DBasic.LblMessage.Visible = false;

                    for (int i = 0; i < 4; i++)
                    {
                        UC894DChannel.PnlWorkMode.Size = new System.Drawing.Size(357, 68);
                    }
                }));


            }
            else
            {
                this.Invoke(new Action(() =>
                {

                    for (int i = 0; i < 4; i++)
                    {
                        UC894DChannel.PnlWorkMode.Size = new System.Drawing.Size(357, 94);
                    }



                }));

            }


            // All four channel option objects get the same IsS2 flag.
            for (int i = 0; i < 4; i++)
            {
                chnOP[i].isS2 = IsS2;
            }
            // The displayed version is the raw reply with spaces, '+', Revision, ':', CGMR, CR, LF
            // and OK removed. For +CGMR: 892CE_V2.0.0_D\r\n\r\nOK\r\n this leaves 892CE_V2.0.0_D.
            bOP.TxtVersion = strComRecv.Replace(" ", "")
                                       .Replace("+", "")
                                       .Replace("Revision", "")
                                       .Replace(":", "")
                                       .Replace("CGMR", "")
                                       .Replace("\r", "")
                                       .Replace("\n", "")
                                       .Replace("OK", "");

            // The form is refreshed once at the end with all fields set above.
            JustRefreshFrm894D(frmIndex);
        }
        #endregion

        #region 异步打印函数

        /// <summary>
        /// Appends a line to textBox_comrev from any thread. Off the UI thread it calls itself
        /// again through a synchronous Invoke. The new text is then selected so that only it gets
        /// the color and font.
        /// </summary>
        public void printInfo(string str)
        {
            if (this.textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate printInfofunction = new PrintInfodelegate(printInfo);
                this.Invoke(printInfofunction, new object[] { str });
            }
            else
            {
                // 11-point bold is the default. Only text that matches none of the keywords drops
                // to 9 points, in dark gray.
                Font nfont = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);

                // The old length is taken before appending; Select(eLen, str.Length) then covers
                // exactly the new text.
                int eLen = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);
                textBox_comrev.Select(eLen, str.Length);    //设定选中字符串,选中新添加的字符串
                Color nowColor = Color.DarkGray;

                // Keywords are checked in order: success is green, then failure, error and
                // exception are red, then warning and notice are orange. A string with both a
                // success and a failure keyword is shown green.
                if (str.Contains("成功"))
                {
                    nowColor = Color.Green;
                }
                else if (str.Contains("失败") || str.Contains("错误") || str.Contains("异常"))
                {
                    nowColor = Color.Red;
                }
                else if (str.Contains("警告") || str.Contains("提示"))
                    nowColor = Color.Orange;
                else
                    nfont = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);


                textBox_comrev.SelectionColor = nowColor;
                textBox_comrev.Select(eLen, str.Length);    //设定选中字符串,选中新添加的字符串
                textBox_comrev.SelectionFont = nfont;   //字号，在设定选中的字符串字体时，TextBox会根据控件自行调整大小
                textBox_comrev.Update();
            }
        }
        #endregion

        #region 导出导入功能和串口设置重构

        //导入数据
        private void button2_Click(object sender, EventArgs e)
        {
            // Import is skipped while any worker holds isThreadAlive; otherwise the flag is set
            // and the handler thread starts.
            if (isThreadAlive)
            {
                return;
            }

            isThreadAlive = true;
            thdTrigger = new System.Threading.Thread(ImportParmeterHandle);
            thdTrigger.Start();
        }

        /// <summary>
        /// BeginInvoke returns without waiting. The finally block therefore clears isThreadAlive as
        /// soon as the work is posted, while the dialog and the import run later on the UI thread.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {

                //此处做需要显示的逻辑代码
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    // At most the first 50000 bytes are read, in one Read call. With a shorter
                    // file, the untouched zero bytes at the end are decoded too and passed on as
                    // '\0' characters.
                    byte[] data = new byte[50000];
                    string TempString = "";
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    // A cancelled dialog shows the import-failed message and reads nothing.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        TempString = openFileDialog.FileName;
                        // FileMode.Open throws when the file does not exist. The inner catch
                        // prints that on the UI thread.
                        FileStream f = new FileStream(TempString, FileMode.Open);
                        f.Seek(0, SeekOrigin.Begin);
                        f.Read(data, 0, 50000);
                        f.Close();


                        // Encoding.Default is the system ANSI code page on .NET Framework and
                        // UTF-8 on .NET Core and later, so the same file can decode differently.
                        string InString = Encoding.Default.GetString(data);

                        // The decoded text goes to ConvertStringToControl, and the success message
                        // follows only if that call returns without throwing.
                        ConvertStringToControl(InString);

                        MessageBox.Show("导入成功！");



                    }
                    else
                        MessageBox.Show("导入失败！");
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the dialog, the file read or ConvertStringToControl are
                        // printed here, because they happen inside the posted delegate.
                        printInfo("\r\n" + ex.ToString() + "\r\n");
                    }
                }));

            }
            catch (Exception ex)
            {
                // The outer catch sees only failures in posting the delegate itself. The flag is
                // cleared here and again in finally.
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }

        }

        #endregion
    }
}
