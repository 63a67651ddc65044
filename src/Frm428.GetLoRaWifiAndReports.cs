/*
 * Reads the device's LoRa, Wi-Fi, report-time, label, switch, voltage, current and module-version
 * registers over the serial port and shows each value in a Frm428 control. Every reader builds a
 * request for a start register and word count with AskParmeterFucntion or SendTrainCyclostyle,
 * then sends it with SendDataToSerialPort. It waits with WaitRespondData for two bytes per word
 * and checks the shared response buffer with CRC16.Check over ReceiveLen bytes. It then parses
 * data from response[3]. AskWIFI_NetPort chooses its register from the mode that AskWIFI_NetMode
 * put in comboBox54. Each reader returns true only after filling its control, while exceptions are
 * logged through Printf and return false.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.AccessControl;
using static System.Net.Mime.MediaTypeNames;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Media;
using System.Windows.Forms.VisualStyles;
using System.Security;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        // LoRa 状态获取

        private bool get_LoRaPower()
        {
            // Every step from building the request to writing the text box sits inside the try. An
            // exception at any step, such as an index past the end of response, is therefore
            // logged and gives false instead of reaching the caller.
            try
            {
                // serial_number goes to the request builder, while the wait is given its own
                // literal 3; every reader in this file uses 3 for both.
                const int serial_number = 3;
                // Asks for one register at LoRa_Power, and one register comes back as two data
                // bytes, which is the 2 passed to WaitRespondData.
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , LoRa_Power, 1);
                SendDataToSerialPort(sendbuf);
                // The return value is ignored here. The CRC check on the shared response buffer is
                // what decides success, unlike the Wi-Fi reads, which test the wait first.
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Registers are big-endian: response[3] is the high byte. For example, 0x00
                    // 0x14 gives 20.
                    int powerData = response[3] * 256 + response[4];
                    // The text box gets the plain decimal value, with no unit or scaling applied.
                    textBox101.Text = System.Convert.ToString(powerData);
                    return true;
                }

                // A failed CRC check returns false without a log and leaves textBox101 holding
                // whatever it showed before.
                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa功率 异常" + ee.Message.ToString());
                // The catch returns the same false as a failed CRC check, so the caller gets one
                // result for both kinds of failure, and only the log tells them apart.
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as get_LoRaPower, but reads the LoRa_TxFrequency register and
        /// writes its big-endian value to textBox99.
        /// </summary>
        private bool get_LoRaTxPower()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , LoRa_TxFrequency, 1);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // For example, bytes 0x01 0xB8 give 1*256+184 = 440.
                    int powerData = response[3] * 256 + response[4];
                    textBox99.Text = System.Convert.ToString(powerData);
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa发射频率 异常" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps again for the LoRa_RxFrequency register and shows the result in
        /// textBox97. Its catch logs the same text as get_LoRaTxPower.
        /// </summary>
        private bool get_LoRaRxPower()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , LoRa_RxFrequency, 1);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    int powerData = response[3] * 256 + response[4];
                    textBox97.Text = System.Convert.ToString(powerData);
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa发射频率 异常" + ee.Message.ToString());
                return false;
            }
        }

        /*加密使能指的是当对方为其他模块时是否开启数据加密传输，此命令可以修改加密使能参数的值，设置为1时开启加密，设置为0时不开启加密。*/
        private bool Get_LoRaEncryptEnable()
        {
            try
            {
                byte[] tdata = new byte[VOLTAGE];

                int tdata_num = 0;
                const int serial_number = 3;
                // This request is built by SendTrainCyclostyle, with a null data argument,
                // register LoRa_EncryptEnable and a count of one word, unlike the
                // AskParmeterFucntion calls above.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_EncryptEnable, 1, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // The loop copies response[2] bytes into tdata; a length byte greater than
                    // VOLTAGE throws and ends up in the catch. The copy is not used afterwards.
                    for (int i = 0; i < response[2]; i++)
                    {
                        tdata[tdata_num] = response[i + 3];
                        tdata_num++;
                    }

                    // A zero word selects index 1 and any nonzero value selects index 0, so the
                    // combo box lists its options in reverse of the register value.
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox43.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox43.SelectedIndex = 0;
                    }
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa加密使能 异常" + ee.Message.ToString());
                return false;
            }
        }

        private bool get_LoRaEncryptKey()
        {
            try
            {
                // tdata_num counts the bytes within the current group of four and is reset to 0 at
                // each comma.
                int tdata_num = 0;
                const int serial_number = 3;
                string card_id = "";
                // Eight words are requested, so the wait is for 16 data bytes, which is the size
                // of the copy into tpower below.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_EncryptKey, 8, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 16, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // The key is 8 registers, which is 16 bytes.
                    byte[] tpower = new byte[16];
                    // response[3] is the first key byte, so the copy takes response[3] to
                    // response[18].
                    Array.Copy(response, 3, tpower, 0, 16);
                    for (int i = 0; i < 16; i++)
                    {
                        // X2 writes two upper-case hex digits per byte with a leading zero, so
                        // 0x0A becomes 0A. Every key is therefore 32 digits plus 3 commas, 35
                        // characters in all.
                        card_id += tpower[i].ToString("X2");
                        tdata_num++;
                        // A comma goes after every fourth byte except the last one, which gives
                        // four groups of 8 hex digits.
                        if (tdata_num == 4 && i != 15)
                        {
                            // Resetting the counter starts a new group of four, so commas fall
                            // only after the 4th, 8th and 12th bytes.
                            tdata_num = 0;
                            card_id += ",";
                        }
                    }

                    // For key bytes 00 to 0F in order, the box shows
                    // 00010203,04050607,08090A0B,0C0D0E0F.
                    textBox85.Text = card_id;
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 加密密钥 内容 异常：" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one-word LoRa_TransAddress register, whose two bytes give a decimal value from
        /// 0 to 65535 in textBox91.
        /// </summary>
        private bool get_LoRaAddress()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , LoRa_TransAddress, 1);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    int powerData = response[3] * 256 + response[4];
                    textBox91.Text = System.Convert.ToString(powerData);
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa定点传输地址 异常" + ee.Message.ToString());
                return false;
            }
        }


        //工作模式参数: = 0x0000 时，对应透传模式；值为0x0001时，对应定点传输模式。所有命令均可使用定点传输模式下的格式发送命令。在透传模式下，对方地址、对方发送频率均失效，对方模块可以随机切换。
        private bool Get_LoRaWorkMode()
        {
            try
            {
                const int serial_number = 3;
                // Built with SendTrainCyclostyle for one word at LoRa_WorkMode, in the same way as
                // the encryption enable read.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_WorkMode, 1, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // A word of 0 selects index 0 and any nonzero value selects index 1, which
                    // matches the two mode values.
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox45.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox45.SelectedIndex = 1;
                    }
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                // This catch logs the same text as Get_LoRaEncryptEnable, so the log alone does
                // not show which of the two reads threw.
                Printf("\r\n 读取LoRa加密使能 异常" + ee.Message.ToString());
                return false;
            }
        }

        //LoRa睡眠时间
        private bool Get_LoRaWeakUpSleep()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_WeakUpSleep, 1, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // For example, bytes 0x03 0xE8 give 3*256+232 = 1000, which selects index 3.
                    // Each listed value maps to value/250 - 1.
                    int tmpTime = response[4] + response[3] * 256;
                    // Only multiples of 250 from 250 to 2000 map to an index; any other value logs
                    // an error and returns false, leaving the box unchanged.
                    switch (tmpTime)
                    {
                        case 250:
                            comboBox42.SelectedIndex = 0;
                            break;
                        case 500:
                            comboBox42.SelectedIndex = 1;
                            break;
                        case 750:
                            comboBox42.SelectedIndex = 2;
                            break;
                        case 1000:
                            comboBox42.SelectedIndex = 3;
                            break;
                        case 1250:
                            comboBox42.SelectedIndex = 4;
                            break;
                        case 1500:
                            comboBox42.SelectedIndex = 5;
                            break;
                        case 1750:
                            comboBox42.SelectedIndex = 6;
                            break;
                        case 2000:
                            comboBox42.SelectedIndex = 7;
                            break;
                        default:
                            // Only this out-of-list case writes a log, because a failed CRC check
                            // returns false silently.
                            Printf("\r\n 读取LoRa睡眠时间 错误");
                            return false;
                    }
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa睡眠时间 异常" + ee.Message.ToString());
                return false;
            }
        }

        //空中速率命令设置模块的空中速率，支持的空口速率
        private bool Get_LoRaAirSpeed()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_AirSpeed, 1, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // For example, bytes 0x25 0x80 give 37*256+128 = 9600, which selects index 4.
                    int tmpTime = response[4] + response[3] * 256;
                    // Only the six listed rates map to an index. Anything else returns false
                    // without changing the selection.
                    switch (tmpTime)
                    {
                        case 300:
                            comboBox44.SelectedIndex = 0;
                            break;
                        case 1200:
                            comboBox44.SelectedIndex = 1;
                            break;
                        case 2400:
                            comboBox44.SelectedIndex = 2;
                            break;
                        case 4800:
                            comboBox44.SelectedIndex = 3;
                            break;
                        case 9600:
                            comboBox44.SelectedIndex = 4;
                            break;
                        case 19200:
                            comboBox44.SelectedIndex = 5;
                            break;
                        default:
                            Printf("\r\n 读取LoRa空中速率 错误");
                            return false;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取LoRa空中速率 异常" + ee.Message.ToString());
                return false;
            }
        }

        /*对方传输地址命令 读取或设置定点传输对方模块的传输地址，当工作模式为定点传输模式时，会发送到对方的命令均可使用此步骤格式发送*/
        private bool Get_LoRaCounterpartsAddress()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_CounterpartsAddress, 1, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // The whole 16-bit value is shown with no range check, so bytes 0x12 0x34 show
                    // as 4660.
                    int tmpTime = response[4] + response[3] * 256;
                    textBox88.Text = tmpTime.ToString();
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取对方传输地址 异常" + ee.Message.ToString());
                return false;
            }
        }

        /*对方发射频率命令 读取或设置定点传输对方模块的发射频率，当工作模式为定点传输模式，会发送到对方的指令均可使用此步骤格式发送*/
        private bool Get_LoRaCounterpartsFrequency()
        {
            try
            {
                const int serial_number = 3;
                // Reads the one-word LoRa_CounterpartsRxFrequency register into textBox86, built
                // and parsed in the same way as the counterpart address.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, LoRa_CounterpartsRxFrequency, 1, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    int tmpTime = response[4] + response[3] * 256;
                    textBox86.Text = tmpTime.ToString();
                    return true;
                }
                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取对方传输频率 异常" + ee.Message.ToString());
                return false;
            }
        }

        // WIFI 参数获取
        private bool AskWIFIModeMacAddress()
        {
            try
            {
                const int serial_number = 3;
                // Asks for 9 words at Wifi_MacAddress, so the wait is for 18 bytes, which are the
                // same 18 that the loop below turns into characters.
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , Wifi_MacAddress, 9);
                SendDataToSerialPort(sendbuf);
                // Unlike the LoRa reads, this one tests the wait result first. A false wait
                // returns false without testing the CRC, and a true wait still needs the CRC check
                // to pass.
                if (WaitRespondData(dev_addr, 3, 18, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        // All 18 bytes are copied with no stop at zero, so any trailing NULs end
                        // up in the text box.
                        for (int i = 0; i < 18; i++)
                        {
                            // Convert.ToChar maps each byte to the char with the same code, so
                            // bytes above 0x7F come out as Latin-1 characters rather than as UTF-8
                            // sequences.
                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        // Only this path returns true, and a failed wait or CRC check falls
                        // through to the false below.
                        LoadTextBoxText(textBox4, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFIModeMacAddress" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads up to 30 words (60 bytes) at Wifi_Ssid and shows the text before the first zero
        /// byte in textBox13.
        /// </summary>
        private bool AskWIFISsid()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , Wifi_Ssid, 30);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        // The loop stops at the first zero or after 60 bytes, whichever comes
                        // first; for example, an 8-letter SSID followed by a zero gives 8
                        // characters.
                        for (int i = 0; i < 60; i++)
                        {
                            // A zero byte ends the string, so a shorter SSID is not padded with
                            // NULs.
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            // An SSID that fills all 60 bytes has no zero, so it is taken whole,
                            // up to the loop bound.
                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox13, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFISsid" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as AskWIFISsid for the Wifi_Password register and puts the
        /// password in textBox14 as plain text.
        /// </summary>
        private bool AskWIFIPassword()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , Wifi_Password, 30);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        for (int i = 0; i < 60; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox14, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFIPassword" + ee.Message.ToString());
                return false;
            }
        }

        private bool AskWIFI_NetMode()
        {
            try
            {
                const int serial_number = 3;
                // Asks for one word at SOKET_MODE, so only 2 data bytes are awaited.
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , SOKET_MODE, 1);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        
                        string outPutRxTemp = "";
                        int tmpTime;
                        // This text loop builds a string that is never used afterwards; only the
                        // numeric value below sets the combo box.
                        for (int i = 0; i < 60; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }
                        // This word is built with response[3] as the low byte, the reverse of the
                        // LoRa reads. So bytes 0x00 0x01 give 256, which the switch rejects, while
                        // 0x01 0x00 give 1.
                        tmpTime = response[3] + response[4] * 256;
                        // Only 0 and 1 are accepted, so that the value can be used directly as the
                        // combo index. Any other value returns false and leaves the box unchanged.
                        switch (tmpTime)
                        {
                            case 0:
                                break;
                            case 1:
                                break;
                            default:
                                // This return writes no log, just like the return for a failed CRC
                                // check.
                                return false;
                        }

                        // AskWIFI_NetPort reads this index to choose between SOKET_PORT2 and
                        // SOKET_PORT1. A failed read here leaves it with whatever mode the box
                        // already showed.
                        comboBox54.SelectedIndex = tmpTime;
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetMode" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 30 words (60 bytes) at SOKET_ADDRESS and shows the text before the first zero byte
        /// in textBox17.
        /// </summary>
        private bool AskWIFI_NetIP()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , SOKET_ADDRESS, 30);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        // The loop bound of 70 is more than the 60 bytes awaited. Stopping relies
                        // on a zero byte, or on the end of the response buffer, which then goes to
                        // the catch.
                        for (int i = 0; i < 70; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox17, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetIP" + ee.Message.ToString());
                return false;
            }
        }

        private bool AskWIFI_NetPort()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf;
                // The port register read depends on the net mode already in the combo box. Index 0
                // reads SOKET_PORT2 and index 1 reads SOKET_PORT1, so AskWIFI_NetMode has to run
                // first.
                if(comboBox54.SelectedIndex == 0)
                {
                    sendbuf = AskParmeterFucntion(dev_addr, serial_number, SOKET_PORT2, 1);
                }
                else if(comboBox54.SelectedIndex == 1)
                {
                    sendbuf = AskParmeterFucntion(dev_addr, serial_number, SOKET_PORT1, 1);
                }
                else
                {
                    // When no mode is selected, nothing is sent and the read returns false.
                    return false;
                }

                // Every path that reaches this send has assigned sendbuf, because the branch with
                // no mode returns first.
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        // The port is built with the low byte first; for example, bytes 0x50 0x00
                        // give 80.
                        int tmpTime = response[3] + response[4] * 256;
                        LoadTextBoxText(textBox23, tmpTime.ToString());
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetPort" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the one-word DHCP_MODE register and sets comboBox55 from it, in the same way as
        /// AskWIFI_NetMode.
        /// </summary>
        private bool AskWIFI_NetDHCPMode()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , DHCP_MODE, 1);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        // The same low-byte-first order as the net mode. Only 0 or 1 is accepted,
                        // and that value becomes the DHCP combo index directly.
                        int tmpTime = response[3] + response[4] * 256;
                        switch (tmpTime)
                        {
                            case 0:
                                break;
                            case 1:
                                break;
                            default:
                                // Any value other than 0 or 1 returns false without a log and
                                // leaves comboBox55 as it was.
                                return false;
                        }
                        // The read value becomes the index itself, so the box's first item stands
                        // for 0 and its second for 1.
                        comboBox55.SelectedIndex = tmpTime;
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetDHCPMode" + ee.Message.ToString());
                return false;
            }
        }

        private bool AskWIFI_NetDHCPIP()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , DHCP_IP, 15);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 30, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        // The bound of 70 is more than the 30 bytes awaited for this address; the
                        // read depends on a zero terminator to stop early.
                        for (int i = 0; i < 70; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox31, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetDHCPIP" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as AskWIFI_NetDHCPIP for the DHCP_G register and shows the text
        /// in textBox32.
        /// </summary>
        private bool AskWIFI_NetDHCPG()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , DHCP_G, 15);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 30, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        for (int i = 0; i < 70; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox32, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetDHCPG" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as AskWIFI_NetDHCPIP for the DHCP_S register and shows the text
        /// in textBox35.
        /// </summary>
        private bool AskWIFI_NetDHCPS()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , DHCP_S, 15);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 30, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        for (int i = 0; i < 70; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox35, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetDHCPS" + ee.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as AskWIFI_NetDHCPIP for the DHCP_DNS register and shows the text
        /// in textBox34.
        /// </summary>
        private bool AskWIFI_NetDHCPDNS()
        {
            try
            {
                const int serial_number = 3;
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , DHCP_DNS, 15);
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 3, 30, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        string outPutRxTemp = "";
                        for (int i = 0; i < 70; i++)
                        {
                            if (response[3 + i] == 0)
                            {
                                break;
                            }

                            outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                        }

                        LoadTextBoxText(textBox34, outPutRxTemp);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AskWIFI_NetDHCPDNS" + ee.Message.ToString());
                return false;
            }
        }


        //Json包上报时间，每隔多长时间，模块会自动上报状态和闭锁位置，此值可以被设置，设定范围0～250，单位S，即1s～250s。
        private bool Get_ReportTime()
        {
            try
            {
                const int serial_number = 3;
                // Asks for one word at REPORTTIME, which is awaited as two data bytes.
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , REPORTTIME, 1);
                SendDataToSerialPort(sendbuf);
                // As in the LoRa reads, the wait result is not tested, and the CRC check alone
                // decides.
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // The value is big-endian. For example, 0x00 0x3C gives 60.
                    int tmpTime = response[3] * 256 + response[4];
                    // The value is shown as received, with no check against the 0 to 250 range
                    // given in the comment above.
                    TextboxJsonTime.Text = System.Convert.ToString(tmpTime);
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                // This catch logs only the exception message, with no text naming the read that
                // threw.
                Printf(ee.Message.ToString());
                return false;
            }
        }

        /*设备标识符是一个长度为30个字节的字符串，用于标识该设备的名称，生产厂商，是一个相对稳定的值。出厂时预设。
         * 不支持由软件进行修改，连接时可以通过此标识符判断该设备的类型，从而使用相应的应用程序进行控制。不同。型号下此值均不同。*/
        private bool Get_EquipmentLable()
        {
            try
            {
                const int serial_number = 3;
                // Unlike the literal counts elsewhere, both the word count here and the wait
                // length come from constants, DIGITAL_INPUT and KEY.
                byte[] sendbuf = AskParmeterFucntion(dev_addr, serial_number , USERLABLE, DIGITAL_INPUT);
                SendDataToSerialPort(sendbuf);
                // The byte count awaited here is KEY, while the request asks for DIGITAL_INPUT
                // words; the two constants have to agree at two bytes per word.
                WaitRespondData(dev_addr, 3, KEY, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // UserLableTextString is a field that is cleared only after the CRC check
                    // passes, so a failed read leaves the previous label in both the field and
                    // UserLableText.
                    UserLableTextString = "";
                    for (int i = 0; i < DIGITAL_INPUT; i++)
                    {
                        // Every label byte is taken, including any padding. The count comes from
                        // the DIGITAL_INPUT constant, so the word count asked for and the bytes
                        // read stay tied to it.
                        UserLableTextString += Convert.ToChar(response[3 + i]).ToString();
                    }

                    UserLableText.Text = UserLableTextString;
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取设备标识符信息 异常" + ee.Message.ToString());
                return false;
            }
        }


        //获取开关量输出模式
        /*输出模式设置为0xffff时代表开机不进行输出操作，当输出模式设置为0x0101代表开机打开输出通道，设置为0x0100时代表开机关闭输出通道。*/
        private bool GetSwitchOutput()
        {
            try
            {
                const int serial_number = 3;
                // Eight words are requested from SWITCHOUTPUTENABLE, so 16 data bytes are awaited.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, SWITCHOUTPUTENABLE, 8, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 16, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Each output channel takes two bytes, big-endian, starting at response[3];
                    // only 0xFFFF picks index 0. With eight channels the last pair is
                    // response[17..18], which matches the 16 data bytes that are awaited.
                    if (response[3] == 0xff && response[4] == 0xff)
                    {
                        comboBox7.SelectedIndex = 0;
                    }
                    else
                    {
                        // Any pair other than 0xFFFF lands here, so 0x0101 and 0x0100 both give
                        // index 1 and this read does not tell them apart.
                        comboBox7.SelectedIndex = 1;
                    }

                    if (response[5] == 0xff && response[6] == 0xff)
                    {
                        comboBox16.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox16.SelectedIndex = 1;
                    }

                    if (response[7] == 0xff && response[8] == 0xff)
                    {
                        comboBox32.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox32.SelectedIndex = 1;
                    }

                    if (response[9] == 0xff && response[10] == 0xff)
                    {
                        comboBox34.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox34.SelectedIndex = 1;
                    }

                    // Channels five to eight go to comboNoWheel3, 4, 2 and 1 in that order, so the
                    // box numbers do not follow the channel order.
                    if (response[11] == 0xff && response[12] == 0xff)
                    {
                        comboNoWheel3.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel3.SelectedIndex = 1;
                    }

                    if (response[13] == 0xff && response[14] == 0xff)
                    {
                        comboNoWheel4.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel4.SelectedIndex = 1;
                    }

                    if (response[15] == 0xff && response[16] == 0xff)
                    {
                        comboNoWheel2.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel2.SelectedIndex = 1;
                    }

                    if (response[17] == 0xff && response[18] == 0xff)
                    {
                        comboNoWheel1.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel1.SelectedIndex = 1;
                    }

                    // All eight boxes are set before true is returned. An exception part way
                    // through leaves some boxes updated and others not.
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取输出开关量 异常" + ee.Message.ToString());
                return false;
            }
        }

        private bool GetSwitchInput()
        {
            try
            {
                const int serial_number = 3;
                // Reads eight words at SWITCHINPUTENABLE, with 16 bytes awaited, and parses them
                // the same way as GetSwitchOutput.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, SWITCHINPUTENABLE, 8, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 16, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Uses the same two-bytes-per-channel layout as the output switches: 0xFFFF
                    // gives index 0, and any other value gives index 1.
                    if (response[3] == 0xff && response[4] == 0xff)
                    {
                        comboBox8.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox8.SelectedIndex = 1;
                    }

                    if (response[5] == 0xff && response[6] == 0xff)
                    {
                        comboBox25.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox25.SelectedIndex = 1;
                    }

                    if (response[7] == 0xff && response[8] == 0xff)
                    {
                        comboBox33.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox33.SelectedIndex = 1;
                    }

                    if (response[9] == 0xff && response[10] == 0xff)
                    {
                        comboBox35.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox35.SelectedIndex = 1;
                    }

                    // Channels five to eight go to comboNoWheel5, 7, 6 and 8 in that order.
                    if (response[11] == 0xff && response[12] == 0xff)
                    {
                        comboNoWheel5.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel5.SelectedIndex = 1;
                    }

                    if (response[13] == 0xff && response[14] == 0xff)
                    {
                        comboNoWheel7.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel7.SelectedIndex = 1;
                    }

                    if (response[15] == 0xff && response[16] == 0xff)
                    {
                        comboNoWheel6.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel6.SelectedIndex = 1;
                    }

                    if (response[17] == 0xff && response[18] == 0xff)
                    {
                        comboNoWheel8.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel8.SelectedIndex = 1;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取输入开关量 异常" + ee.Message.ToString());
                return false;
            }
        }

        //电压上报
        private bool GetVoltageEnable()
        {
            try
            {
                const int serial_number = 3;
                // Requests eight words at VOLTAGEENABLE, so 16 data bytes are awaited.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, VOLTAGEENABLE, 8, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 16, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Each voltage reporting switch is a two-byte pair; 0xFFFF gives index 0, and
                    // any other value, including 0x0000, gives index 1.
                    if (response[3] == 0xff && response[4] == 0xff)
                    {
                        comboBox46.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox46.SelectedIndex = 1;
                    }

                    if (response[5] == 0xff && response[6] == 0xff)
                    {
                        comboBox38.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox38.SelectedIndex = 1;
                    }

                    if (response[7] == 0xff && response[8] == 0xff)
                    {
                        comboBox48.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox48.SelectedIndex = 1;
                    }

                    // Channels four to eight go to comboNoWheel9, 13, 12, 11 and 10 in that order.
                    if (response[9] == 0xff && response[10] == 0xff)
                    {
                        comboNoWheel9.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel9.SelectedIndex = 1;
                    }

                    if (response[11] == 0xff && response[12] == 0xff)
                    {
                        comboNoWheel13.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel13.SelectedIndex = 1;
                    }

                    if (response[13] == 0xff && response[14] == 0xff)
                    {
                        comboNoWheel12.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel12.SelectedIndex = 1;
                    }

                    if (response[15] == 0xff && response[16] == 0xff)
                    {
                        comboNoWheel11.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel11.SelectedIndex = 1;
                    }

                    if (response[17] == 0xff && response[18] == 0xff)
                    {
                        comboNoWheel10.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel10.SelectedIndex = 1;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取电压上报使能 异常" + ee.Message.ToString());
                return false;
            }
        }

        private bool GetVoltageModeEnable()
        {
            try
            {
                const int serial_number = 3;
                // Requests three words at VOLTAGEDATA, a mode word followed by two values, which
                // makes 6 data bytes in all.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, VOLTAGEDATA, 3, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 6, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Only the exact word 0x0001 picks index 0; every other mode value falls to
                    // index 1.
                    if (response[3] == 0x00 && response[4] == 0x01)
                    {
                        // For example, 0x00 0x01 gives index 0, while 0x00 0x00 and 0x01 0x00 both
                        // give index 1.
                        comboBox20.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox20.SelectedIndex = 1;
                    }

                    // The next two registers are read as big-endian words. For example, bytes 0x01
                    // 0xF4 give 1*256+244 = 500.
                    textBox52.Text = (response[5] * 256 + response[6]).ToString();
                    textBox33.Text = (response[7] * 256 + response[8]).ToString();
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取电压上报数据 异常" + ee.Message.ToString());
                return false;
            }
        }

        private bool GetCurrentEnable()
        {
            try
            {
                const int serial_number = 3;
                // Requests eight words at CURRENTENABLE and parses them the same way as
                // GetVoltageEnable.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CURRENTENABLE, 8, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 16, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Each current reporting switch follows the same rule: the pair 0xFFFF gives
                    // index 0, and anything else gives index 1.
                    if (response[3] == 0xff && response[4] == 0xff)
                    {
                        comboBox28.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox28.SelectedIndex = 1;
                    }

                    if (response[5] == 0xff && response[6] == 0xff)
                    {
                        comboBox47.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox47.SelectedIndex = 1;
                    }

                    if (response[7] == 0xff && response[8] == 0xff)
                    {
                        comboBox49.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox49.SelectedIndex = 1;
                    }

                    // Channels four to eight go to comboNoWheel14, 18, 17, 16 and 15 in that
                    // order.
                    if (response[9] == 0xff && response[10] == 0xff)
                    {
                        comboNoWheel14.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel14.SelectedIndex = 1;
                    }

                    if (response[11] == 0xff && response[12] == 0xff)
                    {
                        comboNoWheel18.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel18.SelectedIndex = 1;
                    }

                    if (response[13] == 0xff && response[14] == 0xff)
                    {
                        comboNoWheel17.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel17.SelectedIndex = 1;
                    }

                    if (response[15] == 0xff && response[16] == 0xff)
                    {
                        comboNoWheel16.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel16.SelectedIndex = 1;
                    }

                    if (response[17] == 0xff && response[18] == 0xff)
                    {
                        comboNoWheel15.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel15.SelectedIndex = 1;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取电流上报使能  异常" + ee.Message.ToString());
                return false;
            }
        }

        private bool GetCurrentModeEnable()
        {
            try
            {
                const int serial_number = 3;
                // Requests three words at CURRENTDATA, laid out like the voltage mode read: a mode
                // word followed by two values.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CURRENTDATA, 3, serial_number);
                SendDataToSerialPort(sendbuf);
                WaitRespondData(dev_addr, 3, 6, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // Only the mode word 0x0001 selects index 0, the same rule as the voltage
                    // mode.
                    if (response[3] == 0x00 && response[4] == 0x01)
                    {
                        comboBox37.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox37.SelectedIndex = 1;
                    }

                    // The two limits after the mode word are big-endian: bytes 5-6 and bytes 7-8.
                    textBox59.Text = (response[5] * 256 + response[6]).ToString();
                    // For example, bytes 0x00 0x64 give 100.
                    textBox57.Text = (response[7] * 256 + response[8]).ToString();
                    return true;
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取电流上报数据 异常" + ee.Message.ToString());
                return false;
            }
        }

        //获取通讯模组版本信息
        private bool GetMicoComplationInformation()
        {
            try
            {
                const int serial_number = 3;

                // Asks for 30 words, so the wait below is for 60 data bytes, which is the same
                // count the text loop reads.
                byte[] sendbuf = AskParmeterFucntion(dev_addr,serial_number, MICOCOMPLATION, 30);
                SendDataToSerialPort(sendbuf);
                
                // The version read waits 200 ms longer than the other reads, since its reply
                // carries 60 data bytes.
                WaitRespondData(dev_addr, 3, 60, WatiTime + 200);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // The box is emptied directly first, and the built text then replaces it
                    // through LoadTextBoxText.
                    MicoComplation.Text = "";
                    string outPutRxTemp = "";
                    int stepStart = 0;

                    // Skips one leading byte when the reply starts with a carriage return or a
                    // line feed follows it; the loop still stops at 60, so one fewer byte is read
                    // when this is set.
                    if (response[3] == 0x0d || response[4] == 0x0a)
                    {
                        // For example, a reply whose first data byte is 0x0D starts the loop at i
                        // = 1, so response[4] to response[62] are read, which is 59 bytes.
                        stepStart = 1;
                    }

                    // The text is read as raw bytes with no stop at zero; padding is dropped only
                    // if it is CR or LF.
                    for (int i = stepStart; i < 60; i++)
                    {

                        outPutRxTemp += Convert.ToChar(response[3 + i]).ToString();
                    }

                    // Any carriage returns or line feeds left anywhere in the text are removed so
                    // the version shows on one line.
                    outPutRxTemp = outPutRxTemp.Replace("\r", "");
                    outPutRxTemp = outPutRxTemp.Replace("\n", "");
                    LoadTextBoxText(MicoComplation, outPutRxTemp);
                    return true;
                }
                else
                {
                    // A failed CRC check clears the box, so an old version string is never left on
                    // show after a failed read.
                    LoadTextBoxText(MicoComplation, "");
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n 读取通讯模块版本 异常" + ee.Message.ToString());
                // An exception also clears the box, the same as a failed check.
                LoadTextBoxText(MicoComplation, "");
                return false;
            }
        }
    }
}
