/*
 * Reads settings and status values from a device over UDP with Modbus "read holding registers"
 * requests (function code 3) and puts the decoded values into the form's controls. Each reader
 * builds a request for dev_addr and sends it with UdpSendFunction. It then waits through
 * WaitRespondData, checks CRC16 over the shared udpRecvBuf and udpRecvIndex, and decodes the data
 * bytes that start at index 3, after the address, function and byte-count bytes. Because every
 * reader decodes the same shared receive buffer right after its own request, the reads run one
 * after another. read_all_Click starts a worker thread under the static isThreadAlive flag, and
 * ReadPollString chains the poll-string reads and clears that flag when it finishes.
 */
using System;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// Default reply timeout in milliseconds, passed to WaitRespondData by most readers; the
        /// GPS, CSQ, IMEI, ICCID, timeout and report readers pass their own 600, 700 or 2000
        /// instead.
        /// </summary>
        private static int WatiTime = 400;

        /// <summary>
        /// Static, so it is shared by every instance of this form: while true, read_all_Click
        /// refuses to start another read thread, and ReadPollString sets it back to false in its
        /// finally block.
        /// </summary>
        public static bool isThreadAlive;

        /// <summary>
        /// Reads 30 registers (60 bytes) of text at TransModeVersion and shows it in textBox124
        /// with CR and LF removed; returns false on a bad CRC or an exception and clears the box in
        /// both cases.
        /// </summary>
        private bool ReadTransModeVersion()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                // The frame returned by AskParmeterFucntion replaces the preallocated buffer; that
                // frame is what goes out on UDP.
                sendBuf = AskParmeterFucntion(dev_addr, 3, TransModeVersion, 30);
                UdpSendFunction(sendBuf);

                // If no reply arrives within WatiTime, it pauses another 300 ms and still goes on
                // to the CRC check below, so a reply that is in udpRecvBuf by then is still
                // decoded.
                if (!WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    Thread.Sleep(300);
                }

                // CRC16.Check runs over the first udpRecvIndex received bytes, so a short, stale
                // or corrupt frame fails here and the method returns false.
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    textBox124.Text = "";
                    int start = 0;

                    // If the text begins with a line break (CR as the first data byte or LF as the
                    // second), the first data byte is skipped; for example data "\r\nV1..." starts
                    // the copy at the LF, which the Replace calls below then drop.
                    if (udpRecvBuf[3] == 0x0D || udpRecvBuf[4] == 0x0A)
                    {
                        start = 1;
                    }

                    string AddressString = "";
                    // Copies data bytes udpRecvBuf[3+start] through udpRecvBuf[62] one by one as
                    // characters, so the result holds 60 characters, or 59 when start is 1, before
                    // CR and LF are stripped; zero bytes are kept.
                    for (int i = start; i < 60; i++)
                    {
                        AddressString += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                    }
                    AddressString = AddressString.Replace("\r", "");
                    AddressString = AddressString.Replace("\n", "");

                    LoadTextBoxText(textBox124, AddressString);
                    return true;
                }
                else
                {
                    LoadTextBoxText(textBox124, "");
                    return false;
                }
            }
            catch (Exception ex)
            {
                LoadTextBoxText(textBox124, "");
                Printf("\r\n 读取单片机编译信息 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads one register at 0x3480 and shows its value as a decimal number in textBox39;
        /// returns false on a CRC failure or an exception, without logging.
        /// </summary>
        private bool GetRestartRegularly()
        {

            try
            {
                //定义缓冲区
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                sendBuf = AskParmeterFucntion(dev_addr, 3, 0x3480, 1);
                UdpSendFunction(sendBuf);

                // The result of the wait is not checked; success depends only on the CRC check of
                // whatever is in udpRecvBuf afterwards.
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The register arrives high byte first, so data bytes 0x01 0x2C give 1 * 256 +
                    // 44 = 300.
                    int number = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    textBox39.Text = Convert.ToString(number);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the RELINKTIME register into RelinkTime as a decimal string, in the same way as
        /// GetRestartRegularly, and logs any exception through Printf.
        /// </summary>
        private bool GetRelinkTimeInformation()
        {
            try
            {
                //定义缓冲区
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                sendBuf = AskParmeterFucntion(dev_addr, 3, RELINKTIME, 1);
                UdpSendFunction(sendBuf);

                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int number = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    RelinkTime.Text = Convert.ToString(number);
                    // Keeps a copy of the displayed text in the RelinkTimeText field, so that
                    // other code can read the value without going to the control.
                    RelinkTimeText = RelinkTime.Text;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the RELINKOUTTIME register into RelinkOutTime and RelinkOutTimeText, waiting up to
        /// 600 ms instead of WatiTime.
        /// </summary>
        private bool GetRelinkOutTimeInformation()
        {

            try
            {
                //定义缓冲区
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                sendBuf = AskParmeterFucntion(dev_addr, 3, RELINKOUTTIME, 1);
                UdpSendFunction(sendBuf);

                WaitRespondData(dev_addr, 3, 2, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int number = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    RelinkOutTime.Text = Convert.ToString(number);
                    RelinkOutTimeText = RelinkOutTime.Text;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连超时 异常" + ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        /// Reads the RECEIVEOUTTIME register into ReceiveOutTimes and keeps the same text in
        /// ReceiveOutTimeText; the value is decoded high byte first and waited for up to 600 ms.
        /// </summary>
        private bool GetReciveoutTimeInformation()
        {
            try
            {
                //定义缓冲区
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                sendBuf = AskParmeterFucntion(dev_addr, 3, RECEIVEOUTTIME, 1);
                UdpSendFunction(sendBuf);

                WaitRespondData(dev_addr, 3, 2, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int number = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    ReceiveOutTimes.Text = Convert.ToString(number);
                    ReceiveOutTimeText = ReceiveOutTimes.Text;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取接收超时时间 异常" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads 8 registers (16 bytes) at IMEINUMBER and shows them as text in the IMEI box.
        /// </summary>
        private bool ReadIMEINumberFunction()
        {

            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] sendBuf = AskParmeterFucntion(dev_addr, 3, IMEINUMBER, 8);
                UdpSendFunction(sendBuf);

                WaitRespondData(dev_addr, 3, 16, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    string AddressString = "";
                    // Every zero byte is skipped rather than treated as an end marker, so padding
                    // anywhere in the 16 bytes simply drops out; bytes 0x33 0x35 0x00 0x00 give
                    // "35".
                    for (int i = 0; i < 16; i++)
                    {
                        if (udpRecvBuf[3 + i] != 0) AddressString += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                    }
                    LoadTextBoxText(IMEI, AddressString);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取IMEI号码 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the ICCIDREGISTER block and shows it as text in the ICCID box; it asks for 16
        /// registers, waits for 20 bytes and decodes the first 20 data bytes.
        /// </summary>
        private bool ReadICCIDNumberFunction()
        {
            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] sendBuf = AskParmeterFucntion(dev_addr, 3, ICCIDREGISTER, 16);
                UdpSendFunction(sendBuf);
                WaitRespondData(dev_addr, 3, 20, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    string AddressString = "";
                    for (int i = 0; i < 20; i++)
                    {
                        // As with the IMEI, zero bytes are dropped wherever they occur instead of
                        // ending the string.
                        if (udpRecvBuf[3 + i] != 0) AddressString += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                    }
                    LoadTextBoxText(ICCID, AddressString);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取ICCID 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one CSQREGISTER register and shows it in CSQ as a decimal number, waiting up
        /// to 700 ms.
        /// </summary>
        private bool ReadCSQNumberFucntion()
        {
            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] sendBuf = AskParmeterFucntion(dev_addr, 3, CSQREGISTER, 1);
                UdpSendFunction(sendBuf);

                WaitRespondData(dev_addr, 3, 2, 700);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int buf = (udpRecvBuf[3] * 256) + udpRecvBuf[4];
                    CSQ.Text = buf.ToString();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取CSQ的值 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 3 registers (6 bytes) at BASESTATION and shows them as hexadecimal text split over
        /// two boxes.
        /// </summary>
        private bool ReadBaseStationNumberFunction()
        {

            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                byte[] sendBuf = AskParmeterFucntion(dev_addr, 3, BASESTATION, 3);
                UdpSendFunction(sendBuf);

                WaitRespondData(dev_addr, 3, 6, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The first two data bytes become a four-digit uppercase hex string in
                    // BaseStationInformation; bytes 0x12 0xAB give "12AB".
                    string Builder1 = (udpRecvBuf[3].ToString("X2") + udpRecvBuf[4].ToString("X2"));

                    // The remaining four data bytes (indexes 5 to 8) become eight hex digits for
                    // textBox82; for example 0x00 0x01 0xC2 0x3F gives "0001C23F".
                    string Builder2 = (
                        udpRecvBuf[5].ToString("X2") +
                        udpRecvBuf[6].ToString("X2") +
                        udpRecvBuf[7].ToString("X2") +
                        udpRecvBuf[8].ToString("X2")
                    );

                    // The short sleeps around the two assignments add about 60 ms in total before
                    // the method returns.
                    Thread.Sleep(20);
                    BaseStationInformation.Text = Builder1;
                    Thread.Sleep(30);
                    textBox82.Text = Builder2;
                    Thread.Sleep(10);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取基站信息 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one GPSENABLE register; a value of zero selects item 0 of comboBox39 and any
        /// nonzero value selects item 1.
        /// </summary>
        private bool ReadGPSReportEnableFunction()
        {
            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                // The request is built by SendTrainCyclostyle with no data (null), one register
                // and function code 3, instead of AskParmeterFucntion.
                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, GPSENABLE, 1, functionCodeByte);
                UdpSendFunction(send_single_register);

                WaitRespondData(dev_addr, 3, 2, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Both bytes must be zero for item 0, so 0x00 0x01 and 0x01 0x00 both select
                    // item 1.
                    if (udpRecvBuf[3] == 0 && udpRecvBuf[4] == 0)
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
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取GPS上报使能 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 4 registers (8 bytes) at GPSInformation as two 32-bit floats and shows the first
        /// in textBox68 and the second in textBox66.
        /// </summary>
        private bool ReadGPSInnformationFunction()
        {
            float buf;
            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                byte[] sendBuf = new byte[30];
                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, GPSInformation, 4, functionCodeByte);
                UdpSendFunction(send_single_register);

                WaitRespondData(dev_addr, 3, 8, 700);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Byte 2 of the reply is the Modbus byte count; anything but 8 means the two
                    // floats are not both present, so the method returns false.
                    if (udpRecvBuf[2] != 8)
                    {
                        return false;
                    }
                    // BitConverter.ToSingle uses the host's byte order, and the bytes are taken as
                    // they arrive without swapping, so data bytes 3 to 6 and 7 to 10 must already
                    // be in that order.
                    buf = BitConverter.ToSingle(udpRecvBuf, 3);
                    textBox68.Text = buf.ToString();
                    buf = BitConverter.ToSingle(udpRecvBuf, 7);
                    textBox66.Text = buf.ToString();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取GPS信息，维度，经度 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one TCPMODBUSEn register into comboBox40.
        /// </summary>
        private bool ReadTCPMODBUSEnFunction()
        {
            try
            {
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, TCPMODBUSEn, 1, functionCodeByte);
                UdpSendFunction(send_single_register);

                WaitRespondData(dev_addr, 3, 2, 600);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Only the exact value 1 selects item 1; 0 and every other value, such as 2 or
                    // 0x0100, select item 0, unlike the GPS flag, where any nonzero value counts.
                    if (udpRecvBuf[3] == 0 && udpRecvBuf[4] == 1)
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
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取读取TCPMODBUS使能 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads ten 4-byte report entries (20 registers, 40 bytes) at ReportInforamtion and sets,
        /// for each entry i, the type, start address and length combo boxes in ReportTypeArry[i],
        /// ReportStartAddressArry[i] and ReportAddressLenArry[i].
        /// </summary>
        private bool ReadReprotTypeAndLenInformation()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                sendBuf = SendTrainCyclostyle(dev_addr, null, ReportInforamtion, 20, functionCodeByte);
                UdpSendFunction(sendBuf);
                // Here a missed reply within 2000 ms ends the read at once with an error message,
                // instead of going on to the CRC check.
                if (!WaitRespondData(dev_addr, 3, 40, 2000))
                {
                    Printf("\r\n 读取十组定时上报信息 错误");
                    return false;
                }

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The byte count must be exactly 40 (ten entries of 4 bytes); anything else is
                    // reported as an error and nothing is loaded.
                    if (udpRecvBuf[2] != 40)
                    {
                        Printf("\r\n 读取十组定时上报信息 错误");
                        return false;
                    }

                    // Entry i occupies data bytes 3+4i to 6+4i; udpRecvBuf[2+4i+2] is its second
                    // byte (type and start address together) and udpRecvBuf[2+4i+4] is its fourth
                    // byte (used for the length).
                    for (int i = 0; i < 10; i++)
                    {
                        // The type combo is set first from GetReportType; the DISABLE case below
                        // can then overwrite it.
                        BlockingLoadComboBoxSelectedIndex(ReportTypeArry[i], GetReportType(udpRecvBuf[2 + 4 * i + 2]));
                        switch (GetReportType(udpRecvBuf[2 + 4 * i + 2]))
                        {
                            case (int)REPORTTYPE.FAULT:
                            case (int)REPORTTYPE.LOW_VOLT:

                                BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]));
                                // The length index is 8 minus the fourth byte minus the start
                                // address, and for these two types it is not range-checked; a
                                // fourth byte of 5 with start address 1 gives 8 - 5 - 1 = 2.
                                BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 8 - udpRecvBuf[2 + 4 * i + 4] - GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]));
                                break;
                            // These two types carry no address range, so both address combos are
                            // set to index 0.
                            case (int)REPORTTYPE.RECV_COM_TIMEOUT:
                            case (int)REPORTTYPE.ICCID:
                                BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], 0);
                                BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 0);
                                break;
                            case (int)REPORTTYPE.DISABLE:
                                // An entry whose second and fourth bytes are both zero is shown as
                                // type item 7 rather than as the type GetReportType returned.
                                if (udpRecvBuf[2 + 4 * i + 2] == 0 && udpRecvBuf[2 + 4 * i + 4] == 0)
                                {
                                    BlockingLoadComboBoxSelectedIndex(ReportTypeArry[i], 7);
                                }
                                else
                                {
                                    BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]));
                                    // A zero fourth byte passes -1 for the length; otherwise the
                                    // length is set only if 8 - fourth byte - start falls in 0 to
                                    // 3, and is left unchanged outside that range, for example 8 -
                                    // 8 - 2 = -2.
                                    int buf = 8 - udpRecvBuf[2 + 4 * i + 4] - GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]);
                                    if (udpRecvBuf[2 + 4 * i + 4] == 0)
                                    {
                                        BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], -1);
                                    }
                                    else if (buf > -1 && buf < 4)
                                    {
                                        BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 8 - udpRecvBuf[2 + 4 * i + 4] - GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]));
                                    }
                                }
                                break;
                            // Every other type uses the same start-address and range-checked
                            // length rule as a nonzero DISABLE entry.
                            default:
                                BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]));
                                int buf1 = 8 - udpRecvBuf[2 + 4 * i + 4] - GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]);
                                if (udpRecvBuf[2 + 4 * i + 4] == 0)
                                {
                                    BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], -1);
                                }
                                else if (buf1 > -1 && buf1 < 4)
                                {
                                    BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 8 - udpRecvBuf[2 + 4 * i + 4] - GetReportStartAddress(udpRecvBuf[2 + 4 * i + 2]));
                                }
                                break;
                        }
                    }

                    return true;


                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取十组定时上报信息 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one register at 0x6450 and uses its value directly as
        /// ComboJsonMode.SelectedIndex.
        /// </summary>
        private bool ReadJsonReportMode()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, 0x6450, 1, functionCodeByte);
                UdpSendFunction(send_single_register);

                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int buf = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    // A value beyond the combo's items makes WinForms throw
                    // ArgumentOutOfRangeException, which the catch below logs before returning
                    // false.
                    ComboJsonMode.SelectedIndex = buf;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取Json模式 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one REPORTTIME register and shows it in TextboxJsonTime as a decimal number,
        /// high byte first.
        /// </summary>
        private bool ReadJsonReportTime()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] send_single_register = AskParmeterFucntion(dev_addr, 3, REPORTTIME, 1);
                UdpSendFunction(send_single_register);

                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int buf = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    TextboxJsonTime.Text = Convert.ToString(buf);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the poll-time read and then poll strings 1 to 6 in a fixed order, stopping at the
        /// first one that returns false and logging which step failed.
        /// </summary>
        private void ReadPollString()
        {
            try
            {
                // Each step waits for its own reply before the next request is sent, so the order
                // here is also the order of the requests on the wire.
                if (!ReadPollTimeFucntion())
                {
                    Printf("\r\n 轮询时间错误"); return;
                }

                if (!ReadPollString1())
                {
                    Printf("\r\n  字符串1读取错误"); return;
                }
                if (!ReadPollString2())
                {
                    Printf("\r\n 字符串2读取错误"); return;
                }

                if (!ReadPollString3())
                {
                    Printf("\r\n 字符串3读取错误"); return;
                }
                if (!ReadPollString4())
                {
                    Printf("\r\n 字符串4读取错误"); return;
                }

                if (!ReadPollString5())
                {
                    Printf("\r\n 字符串5读取错误"); return;
                }
                if (!ReadPollString6())
                {
                    Printf("\r\n 字符串6读取错误"); return;
                }
                // ATO is called only after all seven reads succeed; if it fails, only a message is
                // logged.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            finally
            {
                // The finally block clears the flag on every path, after success, an early return
                // or an exception, so read_all_Click can start a new read afterwards.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Reads the one PollTimeNumber register into textBox109 as a decimal number and is the
        /// first step of ReadPollString.
        /// </summary>
        private bool ReadPollTimeFucntion()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;

                byte[] send_single_register = AskParmeterFucntion(dev_addr, 3, PollTimeNumber, 1);
                UdpSendFunction(send_single_register);

                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    int buf = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    textBox109.Text = Convert.ToString(buf);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                return false;
            }
        }



        /// <summary>
        /// Reads custom poll string 1 (20 registers, 40 bytes).
        /// </summary>
        private bool ReadPollString1()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                string StringC = "";

                // Asks for 20 registers with function code 3 through SendTrainCyclostyle, with no
                // data (null).
                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, PollString1, 20, functionCodeByte);
                UdpSendFunction(send_single_register);
                // Unlike the single-register readers, a failed wait here skips decoding and falls
                // through to return false.
                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {

                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        byte[] bufString = new byte[60];

                        // Copies 60 bytes from offset 3 into the scratch buffer, so udpRecvBuf
                        // must be at least 63 bytes long, but only the first 40 (the 20 registers)
                        // are read below.
                        Array.Copy(udpRecvBuf, 3, bufString, 0, 60);
                        int f = 0;
                        // The first zero byte ends the string, like a C string, so "AB", zero,
                        // "CD" gives "AB"; a string that fills all 40 bytes is kept whole.
                        for (int i = 0; i < 40; i++)
                        {
                            if (bufString[i] != 0)
                            {
                                StringC += Convert.ToChar(bufString[i]).ToString();
                                f++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox111.Text = StringC;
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
        /// Same decoding as ReadPollString1 for PollString2: 40 bytes cut at the first zero, with
        /// the result shown in textBox112.
        /// </summary>
        private bool ReadPollString2()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                string StringC = "";

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, PollString2, 20, functionCodeByte);
                UdpSendFunction(send_single_register);
                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        byte[] bufString = new byte[60];
                        Array.Copy(udpRecvBuf, 3, bufString, 0, 60);
                        int f = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (bufString[i] != 0)
                            {
                                StringC += Convert.ToChar(bufString[i]).ToString();
                                f++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox112.Text = StringC;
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
        /// Same steps for PollString3; the text, cut at the first zero byte, goes to textBox113.
        /// </summary>
        private bool ReadPollString3()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                string StringC = "";

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, PollString3, 20, functionCodeByte);
                UdpSendFunction(send_single_register);
                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        byte[] bufString = new byte[60];
                        Array.Copy(udpRecvBuf, 3, bufString, 0, 60);
                        int f = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (bufString[i] != 0)
                            {
                                StringC += Convert.ToChar(bufString[i]).ToString();
                                f++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox113.Text = StringC;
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
        /// Same steps for PollString4; the result goes to textBox114 and a failed wait or CRC
        /// returns false.
        /// </summary>
        private bool ReadPollString4()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                string StringC = "";

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, PollString4, 20, functionCodeByte);
                UdpSendFunction(send_single_register);
                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        byte[] bufString = new byte[60];
                        Array.Copy(udpRecvBuf, 3, bufString, 0, 60);
                        int f = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (bufString[i] != 0)
                            {
                                StringC += Convert.ToChar(bufString[i]).ToString();
                                f++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox114.Text = StringC;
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
        /// Same steps for PollString5 into textBox115, with each failure path returning false
        /// explicitly.
        /// </summary>
        private bool ReadPollString5()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                string StringC = "";

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, PollString5, 20, functionCodeByte);
                UdpSendFunction(send_single_register);
                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        byte[] bufString = new byte[60];
                        Array.Copy(udpRecvBuf, 3, bufString, 0, 60);
                        int f = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (bufString[i] != 0)
                            {
                                StringC += Convert.ToChar(bufString[i]).ToString();
                                f++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        textBox115.Text = StringC;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }




        /// <summary>
        /// Same steps for PollString6, the last string read by ReadPollString.
        /// </summary>
        private bool ReadPollString6()
        {
            try
            {
                byte[] sendBuf = new byte[ConstValue.MAX_BUF_LEN];
                int functionCode = 3;
                byte functionCodeByte = (byte)functionCode;
                string StringC = "";

                byte[] send_single_register = SendTrainCyclostyle(dev_addr, null, PollString6, 20, functionCodeByte);
                UdpSendFunction(send_single_register);
                if (WaitRespondData(dev_addr, 3, 40, WatiTime))
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        byte[] bufString = new byte[60];
                        Array.Copy(udpRecvBuf, 3, bufString, 0, 60);
                        int f = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (bufString[i] != 0)
                            {
                                StringC += Convert.ToChar(bufString[i]).ToString();
                                f++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // This reader writes its result through LoadTextBoxText instead of setting
                        // textBox116.Text directly.
                        LoadTextBoxText(textBox116, StringC);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Starts a full parameter read on a new thread, unless one is already running.
        /// </summary>
        private void read_all_Click(object sender, EventArgs e)
        {
            try
            {
                /// 检查添加了线程锁
                if (isThreadAlive) { return; }

                // An empty device address stops the read before any thread starts and prints a
                // prompt to enter one.
                if (comboBox_dev.Text == "")
                {
                    Printf("\r\n 请输入设备地址，默认是17");
                    return;
                }
                //开启线程函数
                isThreadAlive = true;
                // The flag is set before the thread starts, so a second click while the thread is
                // starting or running returns at the guard above.
                MainThread = new Thread(read_allParmeter);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n APN读取异常：" + ex.Message.ToString());

                // If creating or starting the thread throws, the flag is cleared again so that
                // later clicks are not blocked.
                isThreadAlive = false;
            }
        }
    }
}
