/*
 * Reads configuration and status replies from a serially connected device and loads them into the
 * controls of the LTE395 form. AskDtuStatus and AskVersion send their own AT query and wait for
 * "OK" through AtCmdIsOK. Every other method only parses the shared reply buffer strComRecv, so
 * the caller must send the query and collect the reply before calling it. Each parser runs one
 * regular expression per field group or per channel against a copy of the buffer, usually with
 * spaces stripped. It hands the captured text to the LoadCheckBoxChecked, LoadTextBoxText,
 * LoadComboBoxText and LoadComboBoxSelectedIndex helpers. Else branches append messages to the
 * shared strError string, and caught exceptions are logged through Printf with the method name and
 * become a false return.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        #region /*************************读取返回数据处理代码*********************************/
        /// <summary>
        /// Sends the status query itself and waits up to 2000 ms for "OK". It returns true whenever
        /// no exception is thrown, even if the reply could not be read; read problems are added to
        /// strError instead.
        /// </summary>
        private bool AskDtuStatus()
        {
            try
            {
                // The command is passed without a CRLF, while AskVersion appends one to its own
                // command before calling SerialPortWrite. The meaning of the second argument is
                // defined by SerialPortWrite.
                SerialPortWrite("AT+AUTOSTATUS?", true);
                // strComRecv is parsed only after AtCmdIsOK reports the OK, so the reply fields
                // are expected to be in that shared buffer by the time it returns. Calling the
                // parse part without this wait would read whatever the buffer held before.
                if(AtCmdIsOK("OK", 2000))
                { 
                    Regex reg;
                    Match mat;
                    // Spaces are stripped so the pattern needs no whitespace handling. For
                    // example, "+AUTOSTATUS: 1, 0" becomes "+AUTOSTATUS:1,0".
                    string str = strComRecv.Replace(" ", "");
                    // Each field is a single digit. A two-digit value would not fit this pattern.
                    reg = new Regex(@"\+AUTOSTATUS:(\d),(\d)");
                    // Regex.Match returns the leftmost occurrence. If the buffer still holds an
                    // older +AUTOSTATUS reply ahead of the new one, the older values are the ones
                    // loaded.
                    mat = reg.Match(str);
                    if (mat.Groups.Count == 3)
                    {
                        // Group 1 drives NetStatus and group 2 drives EquipStatus. For example,
                        // "+AUTOSTATUS:1,0" passes "1" and then "0" to MyConvert.StringToBool.
                        LoadCheckBoxChecked(NetStatus, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                        LoadCheckBoxChecked(EquipStatus, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    }
                    else
                    {
                        strError += "\r\n 读取 设备状态 错误\r\n";
                    }
                }
                else
                {
                    strError += "\r\n 读取 设备状态 错误\r\n";
                }

                return true;
            }
            catch (Exception ex)
            {
                // The method name is put in front of the exception message so the log line shows
                // which reader failed. Each catch block below follows the same form.
                Printf("\r\n AskDtuStatus" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Sends AT+CGMR and waits up to 1500 ms. The version shown is the rest of the line after
        /// "Revision:", ending at the CRLF.
        /// </summary>
        private bool AskVersion()
        {
            string str = "";
            // The CRLF is added here by hand before the command is written, which is different
            // from the status query above.
            str = "AT+CGMR" + "\r\n";
            int start = 0;
            int end = 0;
            int dot = start;
            SerialPortWrite(str, true);

            // A timeout returns false at once and leaves Version unchanged. None of this method is
            // inside a try/catch, so an exception from the write or from parsing reaches the
            // caller.
            if (AtCmdIsOK("OK", 1500))
            {
                // Unlike the other readers, this one writes the space-stripped text back into
                // strComRecv. Any later reader of the shared buffer sees it without spaces.
                strComRecv = strComRecv.Replace(" ", "");
                // "(.*)" stops at the first line break because "." does not match '\n'. The
                // explicit "\r\n" then keeps the trailing CR out of the version text.
                Regex reg = new Regex(@"Revision:(.*)\r\n");
                // For example, a reply holding "Revision:ABC12\r\nOK" gives group 1 the value
                // "ABC12". Because spaces were stripped first, "Revision: ABC 12" gives the same
                // result.
                Match mat = reg.Match(strComRecv);

                if (mat.Groups.Count == 2)
                {
                    // Version.Text is set directly rather than through the Load helpers that the
                    // other readers use.
                    Version.Text = mat.Groups[1].Value.ToString();
                    return true;
                }
                else
                {

                    start = strComRecv.IndexOf("TAS");
                    end = strComRecv.IndexOf("\r", start);
                    dot = strComRecv.IndexOf("D", start);


                   Version.Text = strComRecv.Substring(start, end - start);
                    return true;

                }


            }
            else
                return false;
        }
        /// <summary>
        /// This method and the readers below send nothing. They parse whatever is already in
        /// strComRecv, so the caller must have sent the query and received the reply first.
        /// </summary>
        private bool AskTCPModbus()
        {
            try
            {
                Regex reg;
                Match mat;
                // Replace returns a new string, so only this local copy loses its spaces and
                // strComRecv itself is left as it was for later readers.
                string str = strComRecv.Replace(" ", "");
                // Four single-digit flags, one per channel, in channel order 1 to 4.
                reg = new Regex(@"\+TCPMODBUS:(\d),(\d),(\d),(\d)");
                // Only the first +TCPMODBUS occurrence in the buffer is used. Any later copy of
                // the line is ignored.
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    // For example, "+TCPMODBUS:1,0,0,1" hands "1", "0", "0" and "1" to
                    // MyConvert.StringToBool for TCPModbus1 to TCPModbus4 in that order.
                    LoadCheckBoxChecked(TCPModbus1, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(TCPModbus2, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(TCPModbus3, MyConvert.StringToBool(mat.Groups[3].Value.ToString()));
                    LoadCheckBoxChecked(TCPModbus4, MyConvert.StringToBool(mat.Groups[4].Value.ToString()));

                    return true;

                }
                return false;

            }
            catch (Exception ex)
            {
                // Any exception from a load helper ends up here. Check boxes set before the throw
                // keep their new state.
                Printf("\r\n AskTCPModbus" + ex.Message.ToString());
                return false;
            }
        }
        private bool AskUartcfg()
        {
            try
            {
                Regex reg;
                Match mat;
                // The copy is stripped so that a reply written as "+UARTCFG: 9600, 3" still fits
                // the pattern with no whitespace in it.
                string str = strComRecv.Replace(" ", "");
                // The baud rate may have several digits and is matched as text against the combo
                // box items. The other three fields are single digits used as list indexes.
                reg = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    // For example, "+UARTCFG:115200,3,0,0" passes "115200" as the baud text and
                    // then the integers 3, 0 and 0 as indexes for data length, parity and stop
                    // bit.
                    LoadComboBoxText(comboBox_baud, mat.Groups[1].Value.ToString());
                    // The third argument differs per box: 1 for data length and stop bit, and 3
                    // for parity. How it is used is decided by LoadComboBoxSelectedIndex.
                    LoadComboBoxSelectedIndex(comboBox_data_len, Convert.ToInt32(mat.Groups[2].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(comboBox_parity, Convert.ToInt32(mat.Groups[3].Value.ToString()), 3);
                    LoadComboBoxSelectedIndex(comboBox_stop_bit, Convert.ToInt32(mat.Groups[4].Value.ToString()), 1);
                    return true;
                }
                return false;
            }
            catch(Exception ex)
            {
                // A throw from Convert.ToInt32 or from a load helper lands here. Boxes loaded
                // before the throw keep their new values, and the method returns false.
                Printf("\r\n AskUartcfg" + ex.Message.ToString());
                return false;
            }
          
        }
        private bool AskPollTime()
        {
            try
            {
                Regex reg;
                Match mat;
                string str = strComRecv.Replace(" ", "");
                // The polling time is taken as everything up to the next comma, so it is not
                // limited to digits. The two flags are compared with "0": any other digit turns
                // the check box on.
                reg = new Regex(@"\+POLL:(\d),([^,]+),(\d)");
                // For example, "+POLL:1,500,0" checks ModbusEnable_bit, puts "500" into
                // PollingTime and leaves StrFormat unchecked.
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(ModbusEnable_bit, (mat.Groups[1].Value.ToString() == "0" ? false : true));
                    // The polling text goes into the box without any numeric conversion or range
                    // check.
                    LoadTextBoxText(PollingTime, mat.Groups[2].Value.ToString());
                    LoadCheckBoxChecked(StrFormat, (mat.Groups[3].Value.ToString() == "0" ? false : true));
                    return true;
                }

                return false;
            }
            catch(Exception ex)
            {
                // An exception here can leave ModbusEnable_bit updated while PollingTime and
                // StrFormat keep their old contents, because the three loads run in order.
                Printf("\r\n AskPollTime" + ex.Message.ToString());
                return false;
            }
          
        }
        /// <summary>
        /// This method has no try/catch, so any exception from the load helpers reaches the caller.
        /// Every other reader here turns exceptions into a false return.
        /// </summary>
        private bool AskWorkMode()
        {
            Regex reg;
            Match mat;
            string str = strComRecv.Replace(" ", "");
            // Only one digit after the colon is captured. For "+WORKMODE:1", the value "1" goes to
            // MessageTransprant through MyConvert.StringToBool.
            reg = new Regex(@"\+WORKMODE:(\d)");
            mat = reg.Match(str);
            if (mat.Groups.Count == 2)
            {
                LoadCheckBoxChecked(MessageTransprant, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));

                return true;


            }
            return false;
        }
        /// <summary>
        /// Ten poll strings are parsed separately from the same reply. A failed entry only adds a
        /// line to strError, and the method still returns true.
        /// </summary>
        private bool AskPollStr()
        {
            try
            {
                Regex reg;
                Match mat;
                string str = strComRecv.Replace(" ", "");
                // The comma after the index keeps "POLLSTR:1," from matching the line for entry
                // 10. The quoted text may be empty, and it has already lost any spaces it
                // contained.
                reg = new Regex("\\+POLLSTR:1,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                // For example, "+POLLSTR:1,1,0,"ABC"" fills CrcEn1 from "1", crc1 from "0" and
                // str1 with "ABC".
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn1, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc1, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    // The text cannot contain a quote. [^\"]* stops at the first quote, so any
                    // text after an embedded quote is not read back.
                    LoadTextBoxText(str1, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串1 读取错误\r\n";
                }

                // Entries 2 to 9 repeat the same steps with their own index and controls. Each
                // pattern scans the whole reply on its own, so the order of the lines in the reply
                // does not matter.
                reg = new Regex("\\+POLLSTR:2,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn2, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc2, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str2, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串2 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:3,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn3, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc3, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str3, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串3 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:4,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn4, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc4, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str4, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串4 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:5,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn5, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc5, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str5, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串5 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:6,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn6, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc6, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str6, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串6 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:7,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn7, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc7, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str7, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串7 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:8,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn8, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc8, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str8, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串8 读取错误\r\n";
                }

                reg = new Regex("\\+POLLSTR:9,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn9, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc9, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str9, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串9 读取错误\r\n";
                }

                // The two-digit index is the reason every entry pattern ends its index with a
                // comma. Without it, entry 1 would also match "POLLSTR:10".
                reg = new Regex("\\+POLLSTR:10,(\\d),(\\d),\\\"([^\\\"]*)\\\"");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(CrcEn10, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crc10, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(str10, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 自定义轮询 字串10 读取错误\r\n";
                }

                // All ten entries run inside one try. An exception while loading one entry skips
                // the rest and returns false, and entries already loaded keep their new values.
                return true;

            }
            catch (Exception ex)
            {
                // The log line names only the method, not which of the ten entries was being
                // loaded when the exception occurred.
                Printf("\r\n AskPollStr" + ex.Message.ToString());
                return false;
            }
        }

        #endregion 读取返回数据处理代码
        /// <summary>
        /// Four channels, with the channel number first in each line. A failed channel adds to
        /// strError without stopping the others.
        /// </summary>
        private bool AskDSCADDR()
        {
            try
            {
                Regex reg;
                Match mat;
                // As in the other readers, the local copy is stripped, so a host name containing
                // spaces is loaded without them.
                string str = strComRecv.Replace(" ", "");
                // Fields are mode, host and port. The host is quoted and may be empty.
                reg = new Regex("\\+DSCADDR:1,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)");
                // For example, "+DSCADDR:1,"tcp","host",502" selects index 0 in dtulinkmode1,
                // because ToUpper gives "TCP". It also puts "host" into targetip1 and "502" into
                // targetport1.
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {

                    // Only "TCP", compared case-insensitively, selects index 0. Any other mode
                    // text, such as "UDP", selects index 1.
                    LoadComboBoxSelectedIndex(dtulinkmode1, (mat.Groups[1].Value.ToString().ToUpper() == "TCP" ? 0 : 1));
                    // The host text is loaded as it was quoted, with no address format check.
                    LoadTextBoxText(targetip1, mat.Groups[2].Value.ToString());
                    // The port is digits only because of (\d+), but no range check is made. A
                    // value such as "99999" is loaded as it stands.
                    LoadTextBoxText(targetport1, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道1 TCP/UDP 服务器 读取错误\r\n";
                }

                // In this non-verbatim string, \\+ reaches the regex as \+, a literal plus, and
                // \\\" reaches it as \", a literal quote. The verbatim patterns elsewhere, written
                // with \"", give the same regex text.
                reg = new Regex("\\+DSCADDR:2,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {

                    // Channels 2 to 4 differ only in the channel number after the colon and in the
                    // controls they fill.
                    LoadComboBoxSelectedIndex(dtulinkmode2, (mat.Groups[1].Value.ToString().ToUpper() == "TCP" ? 0 : 1));
                    LoadTextBoxText(targetip2, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(targetport2, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道2 TCP/UDP 服务器 读取错误\r\n";
                }

                reg = new Regex("\\+DSCADDR:3,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {

                    LoadComboBoxSelectedIndex(dtulinkmode3, (mat.Groups[1].Value.ToString().ToUpper() == "TCP" ? 0 : 1));
                    LoadTextBoxText(targetip3, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(targetport3, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道3 TCP/UDP 服务器 读取错误\r\n";
                }


                reg = new Regex("\\+DSCADDR:4,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {

                    LoadComboBoxSelectedIndex(dtulinkmode4, (mat.Groups[1].Value.ToString().ToUpper() == "TCP" ? 0 : 1));
                    LoadTextBoxText(targetip4, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(targetport4, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道4 TCP/UDP 服务器 读取错误\r\n";
                }

                // An exception in any channel skips the later channels and returns false. The
                // earlier channels keep the values already loaded.
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The method does not record which channel
                // was being processed.
                Printf("\r\n AskDSCADDR" + ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Fields after the channel number are an enable digit and three numeric values. The values
        /// go into the time, interval and count boxes as text, without range checks.
        /// </summary>
        private bool AskTCPKEEP()
        {
            try
            {
                Regex reg;
                Match mat;
                string str = strComRecv.Replace(" ", "");
                // For example, "+TCPKEEP:1,1,60,10,3" sets AgreementHeart1 from "1",
                // AgreementTime1 to "60", AgreementSpace1 to "10" and AgreementFrequency1 to "3".
                reg = new Regex("\\+TCPKEEP:1,(\\d),(\\d+),(\\d+),(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    // The enable field is one digit, so a reply whose enable value has two digits
                    // does not fit this pattern.
                    LoadCheckBoxChecked(AgreementHeart1, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(AgreementTime1, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(AgreementSpace1, mat.Groups[3].Value.ToString());
                    LoadTextBoxText(AgreementFrequency1, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道1 协议心跳 读取错误\r\n";
                }

                // The channel number follows the colon directly, so each pattern only fits its own
                // channel's line.
                reg = new Regex("\\+TCPKEEP:2,(\\d),(\\d+),(\\d+),(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(AgreementHeart2, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(AgreementTime2, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(AgreementSpace2, mat.Groups[3].Value.ToString());
                    LoadTextBoxText(AgreementFrequency2, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道2 协议心跳 读取错误\r\n";
                }

                reg = new Regex("\\+TCPKEEP:3,(\\d),(\\d+),(\\d+),(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(AgreementHeart3, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(AgreementTime3, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(AgreementSpace3, mat.Groups[3].Value.ToString());
                    LoadTextBoxText(AgreementFrequency3, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道3 协议心跳 读取错误\r\n";
                }

                reg = new Regex("\\+TCPKEEP:4,(\\d),(\\d+),(\\d+),(\\d+)");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(AgreementHeart4, MyConvert.StringToBool(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(AgreementTime4, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(AgreementSpace4, mat.Groups[3].Value.ToString());
                    LoadTextBoxText(AgreementFrequency4, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道4 协议心跳 读取错误\r\n";
                }

                return true;
            }
            catch (Exception ex)
            {
                // The exception message alone is written to the log, and the method returns false.
                Printf("\r\n AskTCPKEEP" + ex.Message.ToString());
                return false;
            }         
        }
        /// <summary>
        /// In these replies the channel number is the last field, not the first. The pattern for
        /// each channel therefore ends with ",n".
        /// </summary>
        private bool AskDTUID()
        {
            try
            {
                Regex reg;
                Match mat;
                string str = strComRecv.Replace(" ", "");
                // Mode and content are single digits used directly as combo box indexes. The
                // format flag goes through StringToBool.
                reg = new Regex(@"\+DTUID:(\d),(\d),(\d),\""([^\""]*)\"",1");
                // For example, "+DTUID:0,1,1,"ID01",1" selects index 0 in registmode1 and index 1
                // in registcontent1. It also passes "1" to StringToBool for registformat1 and puts
                // "ID01" into registdata1.
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    // Convert.ToInt32 turns the single captured digit into the index. No check
                    // against the number of items in the combo box is made here.
                    LoadComboBoxSelectedIndex(registmode1, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(registcontent1, Convert.ToInt32(mat.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(registformat1, MyConvert.StringToBool(mat.Groups[3].Value.ToString()));
                    LoadTextBoxText(registdata1, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道1 注册包  读取错误\r\n";
                }

                // The channel suffix comes right after the closing quote and a comma. Because the
                // quoted text cannot contain a quote, nothing inside it can be taken for the
                // channel number.
                reg = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",2");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(registmode2, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(registcontent2, Convert.ToInt32(mat.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(registformat2, MyConvert.StringToBool(mat.Groups[3].Value.ToString()));
                    LoadTextBoxText(registdata2, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道2 注册包  读取错误\r\n";
                }

                reg = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",3");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(registmode3, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(registcontent3, Convert.ToInt32(mat.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(registformat3, MyConvert.StringToBool(mat.Groups[3].Value.ToString()));
                    LoadTextBoxText(registdata3, mat.Groups[4].Value.ToString());

                }
                else
                {
                    strError += "\r\n 通道3 注册包  读取错误\r\n";
                }

                reg = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",4");
                mat = reg.Match(str);
                if (mat.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(registmode4, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadComboBoxSelectedIndex(registcontent4, Convert.ToInt32(mat.Groups[2].Value.ToString()));
                    LoadCheckBoxChecked(registformat4, MyConvert.StringToBool(mat.Groups[3].Value.ToString()));
                    LoadTextBoxText(registdata4, mat.Groups[4].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道4 注册包  读取错误\r\n";
                }

                return true;
            }
            catch (Exception ex)
            {
                // Controls for channels loaded before the exception keep their new values.
                Printf("\r\n AskDTUID" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// The keep-alive lines also carry the channel number last. Fields are the period, a format
        /// flag and the quoted payload.
        /// </summary>
        private bool AskHeart()
        {
            try
            {
                Regex reg;
                Match mat;
                string str = strComRecv.Replace(" ", "");
                // The payload has spaces removed before it reaches the text box, so a payload
                // typed with spaces will not come back unchanged.
                reg = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",1");
                // For example, "+KEEPALIVE:30,0,"ping",1" puts "30" into hearttime1, passes "0" to
                // StringToBool for heartformat1 and puts "ping" into heart1.
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadTextBoxText(hearttime1, mat.Groups[1].Value.ToString());
                    LoadCheckBoxChecked(heartformat1, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(heart1, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道1 业务心跳 读取错误\r\n";
                }

                // This pattern is written verbatim, and it is the same regex as the escaped form
                // used for channel 1.
                reg = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",2");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadTextBoxText(hearttime2, mat.Groups[1].Value.ToString());
                    LoadCheckBoxChecked(heartformat2, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(heart2, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道2 业务心跳 读取错误\r\n";
                }

                reg = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",3");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadTextBoxText(hearttime3, mat.Groups[1].Value.ToString());
                    LoadCheckBoxChecked(heartformat3, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(heart3, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道3 业务心跳 读取错误\r\n";
                }

                reg = new Regex(@"\+KEEPALIVE:(\d+),(\d),\""([^\""]*)\"",4");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadTextBoxText(hearttime4, mat.Groups[1].Value.ToString());
                    LoadCheckBoxChecked(heartformat4, MyConvert.StringToBool(mat.Groups[2].Value.ToString()));
                    LoadTextBoxText(heart4, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道4 业务心跳 读取错误\r\n";
                }

                return true;

            }
            catch (Exception ex)
            {
                // As in the other readers, a throw here leaves earlier channels loaded and later
                // channels untouched.
                Printf("\r\n AskHeart" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// The fields are a packing time and a packing length, followed by the trailing channel
        /// number.
        /// </summary>
        private bool AskDTUPacket()
        {
            try
            {
                Regex reg;
                Match mat;
                string str = strComRecv.Replace(" ", "");
                // For example, "+DTUPACKET:50,1024,1" puts "50" into DTUPackedTime1 and "1024"
                // into DTUPackedLen1.
                reg = new Regex("\\+DTUPACKET:(\\d+),(\\d+),1");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    // Both values go in as text, with no numeric conversion or range check.
                    LoadTextBoxText(DTUPackedTime1, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(DTUPackedLen1, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道1 分包参数 读取错误\r\n";
                }

                // Nothing is required after the channel digit, so the suffix must not be the first
                // digit of a longer number. With channels 1 to 4, every suffix is a single digit.
                reg = new Regex(@"\+DTUPACKET:(\d+),(\d+),2");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(DTUPackedTime2, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(DTUPackedLen2, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道2 分包参数 读取错误\r\n";
                }

                reg = new Regex(@"\+DTUPACKET:(\d+),(\d+),3");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(DTUPackedTime3, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(DTUPackedLen3, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道3 分包参数 读取错误\r\n";
                }


                reg = new Regex(@"\+DTUPACKET:(\d+),(\d+),4");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(DTUPackedTime4, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(DTUPackedLen4, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道4 分包参数 读取错误\r\n";
                }

                return true;
            }
            catch (Exception ex)
            {
                // The method returns false, and packet settings already loaded for earlier
                // channels stay in their boxes.
                Printf("\r\n AskDTUPacket" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Fields are the cloud type index, the account and the password. Both strings are quoted
        /// and may be empty.
        /// </summary>
        private bool AskDTUCLOUD()
        {
            try
            {
                Regex reg;
                Match mat;
                // Spaces are not stripped here, unlike in the other readers, so an account or
                // password containing spaces is loaded with them. The reply then needs no space
                // after the colon or around the commas for the pattern to fit.
                string str = strComRecv;
                // For example, "+DTUCLOUD:0,"user","pw",1" selects index 0 in Dtucloud1, puts
                // "user" into DtuCloudaccount1 and puts "pw" into DtuCloudPassword1.
                reg = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    // The single-digit cloud type is used as the combo box index as it stands. For
                    // example, "2" selects the third item.
                    LoadComboBoxSelectedIndex(Dtucloud1, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    // A quote inside the account or password ends the captured text early, because
                    // [^\"]* stops at the first quote.
                    LoadTextBoxText(DtuCloudaccount1, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(DtuCloudPassword1, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道1 云参数 读取错误\r\n";
                }

                // This is the verbatim spelling of the channel 1 pattern with suffix 2. The
                // escaped and verbatim forms give the same regex.
                reg = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",2");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(Dtucloud2, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(DtuCloudaccount2, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(DtuCloudPassword2, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道2 云参数 读取错误\r\n";
                }

                reg = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",3");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(Dtucloud3, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(DtuCloudaccount3, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(DtuCloudPassword3, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道3 云参数 读取错误\r\n";
                }

                reg = new Regex(@"\+DTUCLOUD:(\d),\""([^\""]*)\"",\""([^\""]*)\"",4");
                mat = reg.Match(str);
                if (mat.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(Dtucloud4, Convert.ToInt32(mat.Groups[1].Value.ToString()));
                    LoadTextBoxText(DtuCloudaccount4, mat.Groups[2].Value.ToString());
                    LoadTextBoxText(DtuCloudPassword4, mat.Groups[3].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道4 云参数 读取错误\r\n";
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception from Convert.ToInt32 or from a load helper ends the remaining
                // channels and returns false.
                Printf("\r\n AskDTUCLOUD" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// The MQTT server for each channel is read from "+IPPORT" lines: a quoted host, a port,
        /// then the channel number.
        /// </summary>
        private bool  AskMQTTPORT()
        {
            try
            {
                Regex reg;
                Match mat;
                // The local copy is stripped, so a host written with spaces inside the quotes is
                // loaded without them.
                string str = strComRecv.Replace(" ", "");
                // The channel number is matched as a suffix after the port. For example,
                // "+IPPORT:"h",1883,1" fills channel 1 with port 1883.
                reg = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),1");
                // The host is read from between the quotes and may be empty. The port is digits
                // only and is not range-checked.
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(MqttIP1, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(MqttPort1, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道1 MQTT服务器 读取错误\r\n";
                }

                // Channels 2 to 4 repeat the step with their own suffix. Each pattern scans the
                // whole reply, so the lines may arrive in any order.
                reg = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),2");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(MqttIP2, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(MqttPort2, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道2 MQTT服务器 读取错误\r\n";
                }


                reg = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),3");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(MqttIP3, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(MqttPort3, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道3 MQTT服务器 读取错误\r\n";
                }


                reg = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),4");
                mat = reg.Match(str);
                if (mat.Groups.Count == 3)
                {
                    LoadTextBoxText(MqttIP4, mat.Groups[1].Value.ToString());
                    LoadTextBoxText(MqttPort4, mat.Groups[2].Value.ToString());
                }
                else
                {
                    strError += "\r\n 通道4 MQTT服务器 读取错误\r\n";
                }



                return true;
            }
            catch (Exception ex)
            {
                // Any channel loaded before the exception keeps its new host and port, and the
                // method returns false.
                Printf("\r\n AskMQTTPORT" + ex.Message.ToString());
                return false;
            }
        }
    }
}
