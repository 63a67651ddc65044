/*
 * Reads configuration and status values from the serial device at dev_addr into the form's boxes.
 * Each reader builds a function-code-3 request for a register address and count, sends it, waits
 * with WaitRespondData, and checks CRC16 over ReceiveLen bytes of the shared response buffer. It
 * then decodes fixed offsets from byte 3 and returns true only on a passing reply. Every reader
 * decodes the one buffer before the next request goes out. read_all_Click starts read_allParmeter
 * on a separate thread guarded by isThreadAlive, and ReadPollString clears that flag when its
 * seven chained reads end.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.ComponentModel.Design;

using TALVEBEX.UI.Combox;


namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        /*定义的私有变量*/
        #region
        /*定义的全局变量及属性设置*/
        /// <summary>
        /// Guard flag for the background read. read_all_Click sets it before starting the thread,
        /// and ReadPollString clears it in its finally block. While it is true, further clicks are
        /// ignored.
        /// </summary>
        /// <summary>
        /// Shared reply buffer of 128 bytes. Indexes below are fixed offsets into it: byte 2 is the
        /// reply byte count and data starts at byte 3. A read of 60 data bytes touches up to index
        /// 62, which stays within the buffer.
        /// </summary>

        #endregion
        private bool ReadTransModeVersion()
        {
            // Reads a text block from TransModeVersion and shows it in textBox124 with line breaks
            // removed. Returns true only when the reply passes the CRC check; the box is cleared
            // on a mismatch or an exception.
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                // Asks for 30 registers; at two bytes per register that gives the 60 data bytes
                // the decode loop walks through.
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, TransModeVersion, 30);
                SendDataToSerialPort(txBuffer);

                // When the wait reports failure, the method only pauses 300 ms and does not
                // return, so the CRC check below decides the outcome.
                if (!WaitRespondData(dev_addr, 3, 60, WatiTime)) System.Threading.Thread.Sleep(300);

                // CRC16.Check runs over the first ReceiveLen bytes of response; a reply whose
                // checksum does not match goes to the else branch and blanks the box.
                if (CRC16.Check(response, ReceiveLen))
                {
                    textBox124.Text = "";
                    int a = 0;
                    // If the text opens with a line break (CR in the first data byte or LF in the
                    // second), copying starts one byte later. The Replace calls below remove any
                    // CR and LF that remain, so data CR LF V gives V.
                    if (response[3] == '\r' || response[4] == '\n')
                    {
                        a = 1;
                    }
                    String str = "";
                    // Copies response[3 + a] through response[62], each byte becoming the char
                    // with the same code. No terminator is searched for, so every byte up to index
                    // 62 is kept.
                    for (int i = a; i < 60; i++)
                    {
                        str += Convert.ToChar(response[3 + i]).ToString();
                    }
                    str = str.Replace("\r", "");
                    str = str.Replace("\n", "");
                    LoadTextBoxText(textBox124, str);
                    return true;
                }
                else
                {
                    // On a CRC mismatch the box is left empty and the caller sees false.
                    LoadTextBoxText(textBox124, "");
                    return false;
                }
            }
            catch (Exception ex)
            {
                LoadTextBoxText(textBox124, "");
                // Exceptions from building, sending or decoding are logged with their message and
                // turn into false, after the box is blanked.
                Printf("\r\n 读取单片机编译信息 异常" + ex.Message.ToString());
                return false;
            }

        }

        #region "1.重启接收时间等参数"



        /// <summary>
        /// Reads the single register at 0x3480 and shows it as a decimal number in textBox39. The
        /// two data bytes are joined high byte first: response[3]=0x01 and response[4]=0x2C give
        /// 256 + 44 = 300. Returns false on a CRC mismatch; an exception also gives false, with no
        /// log line.
        /// </summary>
        private bool GetRestartRegularly()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, 0x3480, 1);
                SendDataToSerialPort(txBuffer);
                // The wait result is not tested; the CRC check below alone decides whether the
                // buffer is decoded.
                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {

                    int prpval = response[3] * 256 + response[4];
                    textBox39.Text = Convert.ToString(prpval);

                    return true;
                }
                else


                    return false;
            }
            catch (Exception ex)
            {

                return false;
            }

        }     //重启时间
        /// <summary>
        /// Reads the single RELINKTIME register and shows it in RelinkTime. It copies the shown
        /// text into RelinkTimeText, so that field only changes after a reply passes the CRC check.
        /// </summary>
        private bool GetRelinkTimeInformation()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, RELINKTIME, 1);
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {

                    int prpval = response[3] * 256 + response[4];
                    RelinkTime.Text = Convert.ToString(prpval);
                    RelinkTimeText = RelinkTime.Text;

                    return true;
                }
                else

                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                return false;
            }

        }   //重连时间
        /// <summary>
        /// Uses the same single-register read for RELINKOUTTIME, with a fixed 600 ms wait in place
        /// of WatiTime. The value goes to RelinkOutTime and is kept in RelinkOutTimeText.
        /// </summary>
        private bool GetRelinkOutTimeInformation()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;

                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, RELINKOUTTIME, 1);
                SendDataToSerialPort(txBuffer);

                WaitRespondData(dev_addr, 3, 2, 600);

                if (CRC16.Check(response, ReceiveLen))
                {
                    int prpval = response[3] * 256 + response[4];
                    RelinkOutTime.Text = Convert.ToString(prpval);
                    RelinkOutTimeText = RelinkOutTime.Text;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连超时 异常" + ex.Message.ToString());
                return false;
            }

        }   //重连超时
        /// <summary>
        /// Reads RECEIVEOUTTIME the same way, also with a fixed 600 ms wait. The value is shown in
        /// ReceiveOutTimes and its text kept in ReceiveOutTimeText.
        /// </summary>
        private bool GetReciveoutTimeInformation()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, RECEIVEOUTTIME, 1);
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 2, 600);

                if (CRC16.Check(response, ReceiveLen))
                {
                    int prpval = response[3] * 256 + response[4];
                    ReceiveOutTimes.Text = Convert.ToString(prpval);
                    ReceiveOutTimeText = ReceiveOutTimes.Text;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取接收超时时间 异常" + ex.Message.ToString());
                return false;
            }

        }
        #endregion

        #region "2.读取IMEI,ICCID,CSQ,BASESTAION"

        /// <summary>
        /// Reads 8 registers (16 bytes) from IMEINUMBER and builds the text from every non-zero
        /// byte. Zero bytes are skipped wherever they appear rather than ending the string, so 15
        /// digits padded with one zero byte give 15 characters.
        /// </summary>
        private bool ReadIMEINumberFunction()
        {
            try
            {
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, IMEINUMBER, 8);     //15个字节
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 16, 600);

                if (CRC16.Check(response, ReceiveLen))
                {
                    String str = "";
                    for (int i = 0; i < 16; i++)
                    {
                        if (response[3 + i] != 0x00)
                            str += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(IMEI, str);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取IMEI号码 异常" + ex.Message.ToString());
                return false;

            }
        }   //IMEI
        /// <summary>
        /// Requests 16 registers at ICCIDREGISTER, waits for 20 data bytes and decodes response[3]
        /// through response[22]. As with the IMEI, every zero byte is dropped before the text goes
        /// to the ICCID box.
        /// </summary>
        private bool ReadICCIDNumberFunction()
        {
            try
            {

                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, ICCIDREGISTER, 16);
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 20, 600);

                if (CRC16.Check(response, ReceiveLen))
                {
                    String str = "";
                    for (int i = 0; i < 20; i++)
                    {
                        if (response[3 + i] != 0x00)
                            str += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(ICCID, str);
                    return true;

                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取ICCID 异常" + ex.Message.ToString());
                return false;
            }
        }   //ICCID

        /// <summary>
        /// Reads the single CSQREGISTER value, allowing a 700 ms wait, and shows it as a decimal
        /// number in CSQ.
        /// </summary>
        private bool ReadCSQNumberFucntion()
        {
            try
            {
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, CSQREGISTER, 1);
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 2, 700);

                if (CRC16.Check(response, ReceiveLen))
                {

                    int prpval = response[3] * 256 + response[4];
                    CSQ.Text = prpval.ToString();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取CSQ的值 异常" + ex.Message.ToString());
                return false;
            }

        }    //CSQ的值

        /// <summary>
        /// Reads 3 registers (6 bytes) from BASESTATION and shows them as uppercase hex: the first
        /// two bytes in BaseStationInformation and the next four in textBox82. For bytes 0x12 0x34
        /// 0x00 0x0A 0xBC 0xDE the boxes show 1234 and 000ABCDE.
        /// </summary>
        private bool ReadBaseStationNumberFunction()
        {
            try
            {
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, BASESTATION, 3);
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 6, 600);
                if (CRC16.Check(response, ReceiveLen))
                {

                    // X2 pads each byte to two digits, so leading zeros stay and the texts are
                    // always 4 and 8 characters long.
                    string lacMscnumber = response[3].ToString("X2") + response[4].ToString("X2");
                    string BaseStation = response[5].ToString("X2") + response[6].ToString("X2") + response[7].ToString("X2") + response[8].ToString("X2");
                    // Pauses of 20, 30 and 10 ms surround the two box updates; the method returns
                    // only after all three.
                    System.Threading.Thread.Sleep(20);
                    BaseStationInformation.Text = lacMscnumber;
                    System.Threading.Thread.Sleep(30);
                    textBox82.Text = BaseStation;
                    System.Threading.Thread.Sleep(10);


                    return true;
                }
                // Reached on a CRC mismatch; no message is logged in that case.
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取基站信息 异常" + ex.Message.ToString());
                return false;
            }
        }  //基站的值
        #endregion

        #region "3.读取GPS使能,GPS信息,读取TCPMODBUS使能"

        /// <summary>
        /// Reads the single GPSENABLE register through SendTrainCyclostyle, with no data payload
        /// and function code 3. A value of zero selects comboBox39 index 0; any other value, such
        /// as 0x0001 or 0x0100, selects index 1.
        /// </summary>
        private bool ReadGPSReportEnableFunction()
        {
            try
            {
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, GPSENABLE, 1, functionCodeByte);
                SendDataToSerialPort(txBuffer);

                WaitRespondData(dev_addr, 3, 2, 600);

                if (CRC16.Check(response, ReceiveLen))
                {
                    if (response[3] == 0x00 && response[4] == 0x00)
                    {
                        comboBox39.SelectedIndex = 0;

                    }
                    else
                    {
                        comboBox39.SelectedIndex = 1;

                    }

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取GPS上报使能 异常" + ex.Message.ToString());
                return false;
            }
        }//GPS使能
        /// <summary>
        /// Reads 4 registers (8 bytes) from GPSInformation holding two 4-byte floats: latitude at
        /// response[3..6] and longitude at response[7..10]. They are shown in textBox68 and
        /// textBox66.
        /// </summary>
        private bool ReadGPSInnformationFunction()
        {
            try
            {
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;


                byte[] Ares = new byte[30];
                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, GPSInformation, 4, functionCodeByte);
                SendDataToSerialPort(txBuffer);

                WaitRespondData(dev_addr, 3, 8, 700);



                if (CRC16.Check(response, ReceiveLen))
                {

                    // Besides the CRC, the byte count in response[2] must be exactly 8; a reply
                    // with any other count is rejected before the floats are read.
                    if (response[2] != 0x08)
                        return false;

                    // BitConverter.ToSingle takes the four bytes in the machine's own byte order,
                    // which is little-endian on usual Windows PCs, so the float's lowest byte is
                    // expected first.
                    float latitude = BitConverter.ToSingle(response, 3);        //纬度
                    textBox68.Text = latitude.ToString();

                    float Longitude = BitConverter.ToSingle(response, 7);        //经度
                    textBox66.Text = Longitude.ToString();

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取GPS信息，维度，经度 异常" + ex.Message.ToString());
                return false;
            }
        }   //GPS信息--维度，经度
        /// <summary>
        /// Reads the single TCPMODBUSEn register. Only the exact value 0x0001 selects comboBox40
        /// index 1; zero and every other value, for example 0x0002, select index 0.
        /// </summary>
        private bool ReadTCPMODBUSEnFunction()
        {
            try
            {
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, TCPMODBUSEn, 1, functionCodeByte);
                SendDataToSerialPort(txBuffer);

                WaitRespondData(dev_addr, 3, 2, 600);

                if (CRC16.Check(response, ReceiveLen))
                {
                    if (response[3] == 0x00 && response[4] == 0x01)
                    {
                        comboBox40.SelectedIndex = 1;

                    }
                    else
                    {
                        comboBox40.SelectedIndex = 0;

                    }

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取读取TCPMODBUS使能 异常" + ex.Message.ToString());
                return false;
            }
        }  //TCPMODBUS使能
        #endregion


        #region "6.读取10组定时发送信息"
        /// <summary>
        /// Reads the ten timed-report slots as 20 registers (40 bytes) from ReportInforamtion,
        /// allowing a 2000 ms wait. It fills a type, start-address and length combo box for each
        /// slot. A failed wait returns false at once with a logged message.
        /// </summary>
        private bool ReadReprotTypeAndLenInformation()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, ReportInforamtion, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);

                if (!WaitRespondData(dev_addr, 3, 40, 2000))
                {
                    Printf("\r\n 读取十组定时上报信息 错误");
                    return false;
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    // The byte count must be 0x28, that is 40 bytes for ten slots of four;
                    // otherwise no slot is shown.
                    if (response[2] != 0x28)
                    {
                        Printf("\r\n 读取十组定时上报信息 错误");
                        return false;
                    }
                    // Slot i occupies response[3 + 4i] to response[6 + 4i]. Its second byte,
                    // response[4 + 4i], goes through GetReportType and GetReportStartAddress, and
                    // its fourth byte, response[6 + 4i], feeds the length. For slot 2 these are
                    // response[12] and response[14].
                    for (int i = 0; i < 10; i++)
                    {
                        //显示类型
                        BlockingLoadComboBoxSelectedIndex(ReportTypeArry[i], GetReportType(response[2 + 4 * i + 2]));

                        // The report type already serves as the type combo index; here it also
                        // picks how start address and length are shown.
                        switch (GetReportType(response[2 + 4 * i + 2]))
                        {

                            case 0x02:                                                                  //RTC日期时钟，一种显示模式，指示起始地址，和长度为最大长度
                            case 0x03:
                                // For types 2 and 3, the length index is 8 minus the fourth byte
                                // minus the start address, with no range check: fourth byte 5 and
                                // start address 1 give index 2.
                                BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(response[2 + 4 * i + 2]));
                                BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 8 - response[2 + 4 * i + 4] -
                                    GetReportStartAddress(response[2 + 4 * i + 2]));
                                break;
                            //IMEI，ICCID,固定长度，没有起始地址
                            case 0x04:                                                                  //IMEI
                            case 0x07:                                        //ICCID
                                // Types 4 and 7 set both their start-address and length combos to
                                // index 0, whatever the slot bytes hold.
                                BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], 0);
                                BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 0);
                                break;

                            case 0x00:                                                         //自定义显示,自定义两种模式，一种空白不显示，一种模式



                                // A type 0 slot whose second and fourth bytes are both zero counts
                                // as empty. The type combo is switched to index 7, replacing the
                                // index set above, and the start and length combos are left as
                                // they were.
                                if (response[2 + 4 * i + 2] == 0x00 && response[2 + 4 * i + 4] == 0x00)
                                {
                                    BlockingLoadComboBoxSelectedIndex(ReportTypeArry[i], 7);          //第7个就是空白值

                                }
                                else
                                {
                                    BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(response[2 + 4 * i + 2]));
                                    // Any other type 0 slot computes the length index as 8 minus
                                    // the fourth byte minus the start address. A zero fourth byte
                                    // clears the length selection with -1; otherwise only results
                                    // 0 to 3 are applied. Fourth byte 6 with start 0 gives index
                                    // 2, while fourth byte 2 with start 1 gives 5 and leaves the
                                    // box unchanged.
                                    int x = (8 - response[2 + 4 * i + 4] - GetReportStartAddress(response[2 + 4 * i + 2]));
                                    if (response[2 + 4 * i + 4] == 0x00)
                                        BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], -1);
                                    else if (x > -1 && x < 4)
                                        BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], x);       //配置显示的长度
                                }
                                break;
                            //其他--数值、RTC时钟、版本等


                            default:
                                // Every other type follows the same length rule as a non-empty
                                // type 0 slot: -1 when the fourth byte is zero, otherwise the
                                // computed index only when it lies between 0 and 3.
                                BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(response[2 + 4 * i + 2]));

                                int k = (8 - response[2 + 4 * i + 4] - GetReportStartAddress(response[2 + 4 * i + 2]));
                                if (response[2 + 4 * i + 4] == 0x00)
                                    BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], -1);
                                else if (k > -1 && k < 4)
                                    BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], k);      //配置显示的长度
                                break;

                        }


                    }

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取十组定时上报信息 异常" + ex.Message.ToString());
                return false;
            }

        }

        #endregion
        #region "7.读取Json模式"

        /// <summary>
        /// Reads register 0x6450 and uses its value directly as ComboJsonMode's index. A value that
        /// is not a valid index makes the SelectedIndex setter throw ArgumentOutOfRangeException,
        /// which the catch logs and turns into false.
        /// </summary>
        private bool ReadJsonReportMode()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, 0x6450, 1, functionCodeByte);
                SendDataToSerialPort(txBuffer);
                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    int lastValue = response[3] * 256 + response[4];
                    ComboJsonMode.SelectedIndex = lastValue;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取Json模式 异常" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the single REPORTTIME register and shows it as a decimal number in
        /// TextboxJsonTime.
        /// </summary>
        private bool ReadJsonReportTime()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, REPORTTIME, 1);
                SendDataToSerialPort(txBuffer);

                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    int lastValue = response[3] * 256 + response[4];
                    TextboxJsonTime.Text = Convert.ToString(lastValue);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                return false;
            }
        }
        #endregion


        #region "8.读取自定义轮询参数"
        /// <summary>
        /// Runs the poll-time read and then poll strings 1 to 6 in that fixed order. It logs which
        /// step failed and stops at the first false, so the boxes of later steps keep their old
        /// text.
        /// </summary>
        private void ReadPollString()
        {
            try
            {
                if (!ReadPollTimeFucntion())
                {
                    Printf("\r\n 轮询时间错误");
                    return;
                }

                if (!ReadPollString1())
                {
                    Printf("\r\n  字符串1读取错误");
                    return;
                }
                if (!ReadPollString2())
                {
                    Printf("\r\n 字符串2读取错误");
                    return;
                }
                if (!ReadPollString3())
                {
                    Printf("\r\n 字符串3读取错误");
                    return;
                }
                if (!ReadPollString4())
                {
                    Printf("\r\n 字符串4读取错误");
                    return;
                }
                if (!ReadPollString5())
                {
                    Printf("\r\n 字符串5读取错误");
                    return;
                }

                if (!ReadPollString6())
                {
                    Printf("\r\n 字符串6读取错误");
                    return;
                }
            }
            finally
            {
                // Because this is in finally, the flag is cleared on every early return and on any
                // exception thrown out of a step, so read_all_Click accepts clicks again.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Reads the single PollTimeNumber register and shows it as a decimal number in textBox109.
        /// As the first step of ReadPollString, its failure skips all six strings.
        /// </summary>
        private bool ReadPollTimeFucntion()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;

                byte[] txBuffer = AskParmeterFucntion(dev_addr, 3, PollTimeNumber, 1);
                SendDataToSerialPort(txBuffer);

                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    int prpval = response[3] * 256 + response[4];
                    textBox109.Text = Convert.ToString(prpval);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads poll string 1 as 20 registers (40 bytes) from PollString1 into textBox111. Unlike
        /// the single-register reads, both the wait result and the CRC must succeed before anything
        /// is decoded.
        /// </summary>
        private bool ReadPollString1()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                string prpval = "";

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, PollString1, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);


                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        // The 60-byte copy spans response[3] through response[62], yet only its
                        // first 40 bytes, the ones requested, are scanned below.
                        byte[] bytes = new byte[60];
                        Array.Copy(response, 3, bytes, 0, 60);

                        // The first zero byte ends the string: characters A, T, a zero byte and X
                        // give AT. With no zero byte, all 40 bytes become characters.
                        for (int i = 0; i < 40; i++)
                        {
                            if (bytes[i] != 0x00)
                            {
                                prpval += Convert.ToChar(bytes[i]).ToString();
                            }
                            else
                            {

                                break;
                            }
                        }
                        textBox111.Text = prpval;

                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Uses the same request, checks and zero-terminated decoding as poll string 1, for
        /// PollString2 into textBox112.
        /// </summary>
        private bool ReadPollString2()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                string prpval = "";

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, PollString2, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);


                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        byte[] bytes = new byte[60];
                        Array.Copy(response, 3, bytes, 0, 60);

                        for (int i = 0; i < 40; i++)
                        {
                            if (bytes[i] != 0x00)
                            {
                                prpval += Convert.ToChar(bytes[i]).ToString();
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox112.Text = prpval;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Uses the same read and decoding as poll string 1, for PollString3 into textBox113.
        /// </summary>
        private bool ReadPollString3()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                string prpval = "";

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, PollString3, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);


                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        byte[] bytes = new byte[60];
                        Array.Copy(response, 3, bytes, 0, 60);

                        for (int i = 0; i < 40; i++)
                        {
                            if (bytes[i] != 0x00)
                            {
                                prpval += Convert.ToChar(bytes[i]).ToString();
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox113.Text = prpval;

                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Uses the same read and decoding as poll string 1, for PollString4 into textBox114.
        /// </summary>
        private bool ReadPollString4()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                string prpval = "";

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, PollString4, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);


                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        byte[] bytes = new byte[60];
                        Array.Copy(response, 3, bytes, 0, 60);

                        for (int i = 0; i < 40; i++)
                        {
                            if (bytes[i] != 0x00)
                            {
                                prpval += Convert.ToChar(bytes[i]).ToString();
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox114.Text = prpval;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Uses the same read and decoding as poll string 1, for PollString5 into textBox115. The
        /// explicit else on a CRC mismatch returns false, the same result as falling through.
        /// </summary>
        private bool ReadPollString5()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                string prpval = "";

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, PollString5, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);


                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        byte[] bytes = new byte[60];
                        Array.Copy(response, 3, bytes, 0, 60);

                        for (int i = 0; i < 40; i++)
                        {
                            if (bytes[i] != 0x00)
                            {
                                prpval += Convert.ToChar(bytes[i]).ToString();
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox115.Text = prpval;
                        return true;
                    }
                    else
                        return false;

                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Uses the same read and decoding as poll string 1, for PollString6. The text is written
        /// through LoadTextBoxText into textBox116 rather than by setting Text directly.
        /// </summary>
        private bool ReadPollString6()
        {
            try
            {
                byte[] send = new byte[VOLTAGE];
                int functionCode = 0x03;

                byte functionCodeByte = (byte)functionCode;
                string prpval = "";

                byte[] txBuffer = SendTrainCyclostyle(dev_addr, null, PollString6, 20, functionCodeByte);
                SendDataToSerialPort(txBuffer);


                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        byte[] bytes = new byte[60];
                        Array.Copy(response, 3, bytes, 0, 60);

                        for (int i = 0; i < 40; i++)
                        {
                            if (bytes[i] != 0x00)
                            {
                                prpval += Convert.ToChar(bytes[i]).ToString();
                            }
                            else
                            {
                                break;
                            }
                        }
                        LoadTextBoxText(textBox116, prpval);
                        return true;
                    }
                    else
                        return false;

                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }

        #endregion

        #region "9.读取全部操作，读取GSM相关的参数"
        /// <summary>
        /// Handler for the read-all action. It starts read_allParmeter on a new thread unless a
        /// read is already running or no device address has been entered.
        /// </summary>
        private void read_all_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while isThreadAlive is still true is dropped without any message.
                if (isThreadAlive)
                    return;

                // An empty device address stops the read with a prompt in the log. The flag is not
                // touched, so the next click is checked again.
                if (comboBox_dev.Text == "")
                {
                    Printf("\r\n 请输入设备地址，默认是17");
                    return;
                }

                // The flag is set before the thread starts, so a second click that arrives while
                // the thread is still starting is already refused.
                isThreadAlive = true;
                MainThread = new Thread(read_allParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n APN读取异常：" + ex.Message.ToString());
                // If creating or starting the thread throws, the flag is reset so that a later
                // click can try again.
                isThreadAlive = false;
            }

        }

        #endregion
    }
}
