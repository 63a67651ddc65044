/*
 * Turns AT-command replies from the device into form settings. The poll and HTTP readers parse
 * text already held in the shared strComRecv field. The GPS reader sends its own queries and waits
 * for "OK" before parsing. Each reply line is matched by a regular expression, and the captured
 * fields go to combo boxes, text boxes and check boxes through the Load helpers. The else branches
 * append messages to the shared strError. The ALI loader copies the four MQTT address and port
 * pairs into another set of boxes by posting updates with BeginInvoke.
 */
using TALVEBEX;
using System;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE362 : TALVEBEX.NormalFromClass
    {

        // *****************************************************************
        // 读取相应参数
        // *****************************************************************

        #region 自定义标识轮询参数
        private void ReadPollParameter()
        {
            try
            {
                // Stripping spaces writes back into the shared strComRecv. Any later parse of the
                // same buffer then sees the text without spaces, including the length-counted URL
                // and header reads in Read_AT_HTTP_Parmeter.
                strComRecv = strComRecv.Replace(" ", "");
                // The reply must end in a carriage return right after the third field. For example
                // "+POLL: 1,60,0\r" becomes "+POLL:1,60,0\r" and yields the groups "1", "60" and
                // "0".
                System.Text.RegularExpressions.Regex reg = new
                System.Text.RegularExpressions.Regex(@"\+POLL:(\d),(\d+),(\d)\r");/*建立正则表达式对象*/
                System.Text.RegularExpressions.Match mat = reg.Match(strComRecv);
                // Three capture groups plus group 0 for the whole match give the expected count of
                // 4.
                if (mat.Groups.Count == 4)
                {
                    // The first field drives both PollMode and jsonPollEn, so both boxes get the
                    // same index; in the example above both receive 1.
                    LoadComboBoxSelectedIndex(PollMode, Convert.ToInt32(mat.Groups[1].ToString()));
                    LoadComboBoxSelectedIndex(jsonPollEn, Convert.ToInt32(mat.Groups[1].ToString()));
                    // The interval is loaded as text, so its digits reach the box as sent, leading
                    // zeros included.
                    LoadTextBoxText(PollingTime, mat.Groups[2].ToString());
                    LoadCheckBoxChecked(PollStrFormat, MyConvert.StringToBool(mat.Groups[3].ToString()));
                }
                else
                {
                    // The message is appended rather than assigned, so texts from several reads
                    // accumulate in strError.
                    strError += "\r\n 读取 自定义轮询参数  错误\r\n";
                }
            }
            catch (Exception ex)
            {
                // An exception, such as Convert.ToInt32 rejecting a captured field, is only
                // printed, and controls set before the throw keep their new values.
                Printf("\r\n ReadPollParameter " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads ten custom poll strings from strComRecv, slot 1 to slot 10 in order, each with two
        /// one-digit flags and a quoted text, and loads them into the matching CrcEn, crc and str
        /// controls. There is no try block here, so an exception from a helper stops the remaining
        /// slots and reaches the caller.
        /// </summary>
        private void Read_AT_POLLSTR_Parmeter()
        {
            // As in ReadPollParameter, the space-free text is written back to the shared field, so
            // spaces inside a quoted poll string are lost before matching. For example "+POLLSTR1:
            // 1,0,\"A B\"\r" becomes "+POLLSTR1:1,0,\"AB\"\r" and str1 receives "AB".
            strComRecv = strComRecv.Replace(" ", "");
            System.Text.RegularExpressions.Regex reg;
            System.Text.RegularExpressions.Match mat;
            // The quoted text may not contain a double quote and must be followed directly by a
            // carriage return. The colon right after the slot number keeps the pattern for slot 1
            // from matching a "+POLLSTR10:" line.
            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR1:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                // Groups 1 and 2 are single-digit strings converted by MyConvert.StringToBool;
                // group 3 is the text between the quotes, which may be empty.
                LoadCheckBoxChecked(CrcEn1, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc1, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str1, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串1   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR2:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn2, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc2, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str2, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串2   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR3:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn3, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc3, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str3, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串3   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR4:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn4, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc4, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str4, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串4   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR5:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn5, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc5, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str5, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串5   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR6:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn6, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc6, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str6, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串6   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR7:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn7, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc7, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str7, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串7   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR8:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn8, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc8, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str8, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串8   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR9:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn9, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc9, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str9, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串9   错误\r\n";
            }

            // Slot 10 is the only slot whose number has two digits, and its pattern still requires
            // the colon right after it.
            reg = new System.Text.RegularExpressions.Regex(@"\+POLLSTR10:(\d),(\d),\""([^\""]*)\""" + "\r");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 4)
            {
                LoadCheckBoxChecked(CrcEn10, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                LoadCheckBoxChecked(crc10, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                LoadTextBoxText(str10, mat.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 自定义轮询字串10   错误\r\n";
            }
        }
        #endregion
        #region HTTP参数读取
        /// <summary>
        /// Loads four HTTP channels. First come three one-digit settings per channel from the
        /// HTTPEN lines, then each channel's URL from HTTPURL and its header text from HTTPHEAD,
        /// both length-prefixed. Nothing here catches exceptions, so a failing conversion ends the
        /// method and propagates.
        /// </summary>
        private void Read_AT_HTTP_Parmeter()
        {
            // Only the HTTPEN patterns use this local space-free copy. Unlike in the poll readers,
            // strComRecv itself is left as received here.
            string recv = strComRecv.Replace(" ", "");
            System.Text.RegularExpressions.Regex reg;
            System.Text.RegularExpressions.Match mat;
            // The channel number is a literal in the pattern, and each setting is a single digit
            // followed by a carriage return. For example "+HTTPEN:1,2,0,1\r" gives mode index 2,
            // header mode 0 and reconnect mode 1 for channel 1.
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPEN:1,(\d),(\d),(\d)\r");//只提取冒号后面的数字
            mat = reg.Match(recv);
            if (mat.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(HTTPMode1, Convert.ToInt32(mat.Groups[1].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPHeadMode1, Convert.ToInt32(mat.Groups[2].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPReconnectMode1, Convert.ToInt32(mat.Groups[3].ToString()), 1);
            }
            else
            {
                strError += "\r\n 读取 通道1 HTTP参数   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPEN:2,(\d),(\d),(\d)\r");//只提取冒号后面的数字
            mat = reg.Match(recv);
            if (mat.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(HTTPMode2, Convert.ToInt32(mat.Groups[1].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPHeadMode2, Convert.ToInt32(mat.Groups[2].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPReconnectMode2, Convert.ToInt32(mat.Groups[3].ToString()), 1);
            }
            else
            {
                strError += "\r\n 读取 通道2 HTTP参数   错误\r\n";
            }
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPEN:3,(\d),(\d),(\d)\r");//只提取冒号后面的数字
            mat = reg.Match(recv);
            if (mat.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(HTTPMode3, Convert.ToInt32(mat.Groups[1].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPHeadMode3, Convert.ToInt32(mat.Groups[2].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPReconnectMode3, Convert.ToInt32(mat.Groups[3].ToString()), 1);
            }
            else
            {
                strError += "\r\n 读取 通道3 HTTP参数   错误\r\n";
            }
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPEN:4,(\d),(\d),(\d)\r");//只提取冒号后面的数字
            mat = reg.Match(recv);
            if (mat.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(HTTPMode4, Convert.ToInt32(mat.Groups[1].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPHeadMode4, Convert.ToInt32(mat.Groups[2].ToString()), 1);
                LoadComboBoxSelectedIndex(HTTPReconnectMode4, Convert.ToInt32(mat.Groups[3].ToString()), 1);
            }
            else
            {
                strError += "\r\n 读取 通道4 HTTP参数   错误\r\n";
            }
            // The first pass reads only the declared length. The " *" parts allow spaces around
            // the channel and the length, which is needed because this match runs on the
            // unstripped strComRecv.
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *1, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                // A length too large for Int32 makes Convert.ToInt32 throw OverflowException,
                // which leaves this method since it has no catch.
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                // The second pass takes exactly num characters after the length comma, and [\s\S]
                // lets them include spaces, commas, quotes and line breaks. For example
                // "+HTTPURL:1,5,ab,cd\r" gives num 5 and the content "ab,cd"; with num 0 the
                // content is empty.
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *1, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                // Two capture groups plus group 0 give the expected count of 3.
                if (mat.Groups.Count == 3)
                {
                    // The content is loaded exactly as counted, so a carriage return is kept only
                    // if it falls inside the declared length.
                    LoadTextBoxText(HTTPURL1, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道1 URL内容   错误\r\n";
                }
            }
            else
            {
                // The two else branches append different texts, which tells the length step apart
                // from the content step.
                strError += "\r\n 读取 通道1 URL   错误\r\n";
            }
            // Channels 2 to 4 repeat the same two-pass read, with their number fixed in both
            // patterns.
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *2, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *2, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPURL2, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道2 URL   错误\r\n";
            }
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *3, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *3, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPURL3, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道3 URL   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *4, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPURL: *4, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPURL4, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道4 URL   错误\r\n";
            }

            // Header text uses the same length-then-content scheme as the URLs. For example
            // "+HTTPHEAD:1,3,a:b" loads "a:b" into HTTPHeadInformation1.
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *1, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *1, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPHeadInformation1, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                // Both header branches append the same text, so the message alone does not say
                // which step it came from.
                strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *2, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *2, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPHeadInformation2, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
            }
            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *3, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *3, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPHeadInformation3, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
            }

            reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *4, *(\d+),");
            mat = reg.Match(strComRecv);
            if (mat.Groups.Count == 2)
            {
                Int32 num = Convert.ToInt32(mat.Groups[1].ToString());
                reg = new System.Text.RegularExpressions.Regex(@"\+HTTPHEAD: *4, *(\d+)," + @"([\s\S]{" + num.ToString() + @"})");

                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(HTTPHeadInformation4, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
            }
        }
        #endregion
        #region ALI外部参数读取
        /// <summary>
        /// Copies the four MQTT address and port pairs into the ALY server boxes at indexes 0 to 3
        /// by posting ReLoadALYExternalParmeter through BeginInvoke on each MqttIPn_1 control.
        /// </summary>
        private void ALYExternalParmeterLoad()
        {
            try
            {
                // The Text values are read here, on the calling thread, when the argument array is
                // built. BeginInvoke then queues the update to the thread owning MqttIP1_1 and
                // returns without waiting, so the boxes change later.
                MqttIP1_1.BeginInvoke(new DelegateChangeIntStringString(ReLoadALYExternalParmeter), new object[] { 0, MqttIP1.Text, MqttPort1.Text });
                MqttIP2_1.BeginInvoke(new DelegateChangeIntStringString(ReLoadALYExternalParmeter), new object[] { 1, MqttIP2.Text, MqttPort2.Text });
                MqttIP3_1.BeginInvoke(new DelegateChangeIntStringString(ReLoadALYExternalParmeter), new object[] { 2, MqttIP3.Text, MqttPort3.Text });
                MqttIP4_1.BeginInvoke(new DelegateChangeIntStringString(ReLoadALYExternalParmeter), new object[] { 3, MqttIP4.Text, MqttPort4.Text });
            }
            catch (Exception ex)
            {
                // This catch covers errors raised while reading the texts or queuing the calls. An
                // exception thrown inside ReLoadALYExternalParmeter happens later on the owning
                // thread and does not reach it.
                Printf("\r\n ALYExternalParmeterLoad" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Index selects the same slot in ALYServerIPBox, ALYServerPortBox and ALYServerModeBox;
        /// ALYExternalParmeterLoad passes 0 to 3.
        /// </summary>
        private void ReLoadALYExternalParmeter(Int32 Index, string IP, string Prot)
        {
            ALYServerIPBox[Index].Text = IP;
            ALYServerPortBox[Index].Text = Prot;
            // An empty address selects mode index 0 and any other text selects 1. The text is not
            // trimmed, so a single space gives 1.
            if (IP == "")
            {
                ALYServerModeBox[Index].SelectedIndex = 0;
            }
            else
            {
                ALYServerModeBox[Index].SelectedIndex = 1;
            }
        }
        #endregion
        #region GPS串口信息
        /// <summary>
        /// Queries the device for serial port 2 and GPS settings with two AT commands, parsing each
        /// reply only after AtCmdIsOK reports "OK" within waitTime. The second query is sent
        /// whether or not the first succeeded, since both run in sequence inside one try block.
        /// </summary>
        private void ReadGPSInformation()
        {
            try
            {
                // The reply is read from strComRecv after AtCmdIsOK returns true. The local recv
                // copy strips spaces without changing the shared field.
                SerialPortWrite(@"AT+UART2CFG?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 串口2   错误\r\n";
                }
                else
                {
                    System.Text.RegularExpressions.Regex reg;
                    System.Text.RegularExpressions.Match mat;
                    string recv = strComRecv.Replace(" ", "");
                    // Unlike the poll patterns, this one needs no trailing carriage return. The
                    // baud rate may have several digits, while the other fields are single digits.
                    reg = new System.Text.RegularExpressions.Regex(@"\+UART2CFG:(\d),(\d+),(\d),(\d),(\d)");/*建立正则表达式对象*/
                    mat = reg.Match(recv);
                    if (mat.Groups.Count == 6)
                    {
                        // Work mode, data length, stop bits and parity are set by index. The baud
                        // rate is loaded as text, so the box shows the number the device sent.
                        LoadComboBoxSelectedIndex(SerialPort2WorkMode, Convert.ToInt32(mat.Groups[1].Value), 3);
                        LoadComboBoxText(SerialPort2BaudRate, mat.Groups[2].Value);
                        LoadComboBoxSelectedIndex(SerialProt2DataLen, Convert.ToInt32(mat.Groups[3].Value), 1);
                        LoadComboBoxSelectedIndex(SerialPort2Stopbit, Convert.ToInt32(mat.Groups[4].Value), 1);
                        LoadComboBoxSelectedIndex(SerialPort2Parity, Convert.ToInt32(mat.Groups[5].Value), 1);
                    }
                    else
                    {
                        strError += "\r\n 读取 串口2   错误\r\n";
                    }
                }
                // recv is rebuilt after this second wait, so it reflects the text strComRecv holds
                // for the GPSCFG reply.
                SerialPortWrite(@"AT+GPSCFG?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 GPS参数   错误\r\n";
                }
                else
                {
                    System.Text.RegularExpressions.Regex reg;
                    System.Text.RegularExpressions.Match mat;
                    reg = new System.Text.RegularExpressions.Regex(@"\+GPSCFG:(\d+),(\d+),(\d+),(\d)");/*建立正则表达式对象*/
                    string recv = strComRecv.Replace(" ", "");
                    mat = reg.Match(recv);
                    if (mat.Groups.Count == 5)
                    {
                        // The first field is a bit mask whose low six bits drive GPS0 to GPS5. For
                        // example 37 (0x25) gives 1, 0, 4, 0, 0 and 32 for bits 0 to 5, so only
                        // GPS0, GPS2 and GPS5 get nonzero values for MyConvert.IntToBool. Bits
                        // above 0x20 are not read.
                        int i1 = Convert.ToInt32(mat.Groups[1].Value);
                        LoadCheckBoxChecked(GPS0, MyConvert.IntToBool(i1 & 0x01));
                        LoadCheckBoxChecked(GPS1, MyConvert.IntToBool(i1 & 0x02));
                        LoadCheckBoxChecked(GPS2, MyConvert.IntToBool(i1 & 0x04));
                        LoadCheckBoxChecked(GPS3, MyConvert.IntToBool(i1 & 0x08));
                        LoadCheckBoxChecked(GPS4, MyConvert.IntToBool(i1 & 0x10));
                        LoadCheckBoxChecked(GPS5, MyConvert.IntToBool(i1 & 0x20));
                        // Field 2 goes to GPS7 and field 3 to GPS6, so the box order differs from
                        // the reply order.
                        LoadComboBoxText(GPS7, mat.Groups[2].Value);
                        LoadComboBoxText(GPS6, mat.Groups[3].Value);
                        // The last field is a single digit used as the selected index of GPS8.
                        LoadComboBoxSelectedIndex(GPS8, Convert.ToInt32(mat.Groups[4].Value), 6);
                    }
                    else
                    {
                        strError += "\r\n 读取 GPS参数   错误\r\n";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either query or parse are only printed, so settings already
                // loaded stay and the remaining ones are skipped.
                Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }
        }
        #endregion
    }
}
