/*
 * Reads one group of device parameters at a time over the serial link and shows each result in the
 * form's controls. Every method except ChangePollStrCmdFunction follows the same steps. It builds
 * a read request with AskParmeterFucntion or SendTrainCyclostyle, sends it with
 * SendDataToSerialPort, and blocks in WaitRespondData. It then decodes the reply from the shared
 * response buffer and pushes text or a combo index to a control. Failures and exceptions return
 * false (or just return) and log through Printf. Some reads also write form fields: the label, the
 * timing texts, versionN and SOKET_MODE. ChangePollStrCmdFunction later picks its address table
 * from versionN.
 */
using System;
using System.Drawing.Drawing2D;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.RegularExpressions;
namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// 读取wifi分配的网关
        /// </summary>
        /// <returns></returns>
        private bool AskWIFI_NetDHCPG()
        {
            // Returns true only after a reply arrives and is decoded. A timeout returns false
            // without logging, and only an exception reaches Printf.
            try
            {
                byte[] WIFI_NetDHCPG_Result = new byte[VOLTAGE];
                byte length = ((byte)((15 * 2) + 9));
                // Asks for 15 registers starting at DHCP_G. The 30 passed to WaitRespondData is
                // twice that count, two bytes per register. Every read in this file with a literal
                // register count keeps this pairing.
                byte[] AskWIFI_NetDHCPGCmd = AskParmeterFucntion(dev_addr, FunctionCode03, DHCP_G, 15);
                SendDataToSerialPort(AskWIFI_NetDHCPGCmd);
                // After a successful wait the reply is read straight from the response field. Its
                // data bytes begin at index 3, after three header bytes, and every method here
                // decodes from that field right after its own wait.
                if (WaitRespondData(dev_addr, FunctionCode03, 30, WatiTime))
                {
                    string strData = "";
                    // Text stops at the first zero byte, or after 70 characters if no zero byte is
                    // found.
                    for (int i = 0; i < 70; i++)
                    {
                        if (response[3 + i] == 0)
                        {
                            break;
                        }
                        // Convert.ToChar maps each byte to the character with the same code, so
                        // ASCII text comes through unchanged. Bytes above 127 become single
                        // Latin-1 characters and are not decoded as multi-byte text.
                        strData += Convert.ToChar(response[3 + i]).ToString();
                    }
                    // The text is shown through LoadTextBoxText. An empty reply leaves the box
                    // empty, but the method still returns true.
                    this.LoadTextBoxText(TxtWifiGateway, strData);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                // The method name is joined directly to the exception message with no separator,
                // after a CR/LF pair.
                Printf("\r\n AskWIFI_NetDHCPG" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取wifi分配的子掩网
        /// </summary>
        /// <returns></returns>
        private bool AskWIFI_NetDHCPS()
        {
            // Same steps as the gateway read, for the DHCP_S block, ending in TxtWifiSubnetMask.
            // It has the same stop at the first zero byte and the same 70-character cap.
            try
            {
                byte[] WIFI_NetDHCPS_Result = new byte[VOLTAGE];
                byte length = ((byte)((15 * 2) + 9));
                byte[] AskWIFI_NetDHCPSCmd = AskParmeterFucntion(dev_addr, FunctionCode03, DHCP_S, 15);
                SendDataToSerialPort(AskWIFI_NetDHCPSCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 30, WatiTime))
                {
                    string strData = "";
                    // The loop begins at response[3], so the first character of the subnet text is
                    // the first data byte of the reply.
                    for (int i = 0; i < 70; i++)
                    {
                        if (response[3 + i] == 0)
                        {
                            break;
                        }
                        strData += Convert.ToChar(response[3 + i]).ToString();
                    }
                    this.LoadTextBoxText(TxtWifiSubnetMask, strData);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n AskWIFI_NetDHCPS" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// 读取wifi分配的DNS
        /// </summary>
        /// <returns></returns>
        private bool AskWIFI_NetDHCPDNS()
        {
            // Same steps again for the DHCP_DNS block, shown in TxtWifiDns. A timeout leaves the
            // box holding whatever it showed before.
            try
            {
                byte[] ASK_WIFI_NetResult = new byte[VOLTAGE];
                byte length = ((byte)((15 * 2) + 9));
                byte[] RATypeCmd = AskParmeterFucntion(dev_addr, FunctionCode03, DHCP_DNS, 15);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 30, WatiTime))
                {
                    string strData = "";
                    for (int i = 0; i < 70; i++)
                    {
                        if (response[3 + i] == 0)
                        {
                            break;
                        }
                        strData += Convert.ToChar(response[3 + i]).ToString();
                    }
                    this.LoadTextBoxText(TxtWifiDns, strData);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n AskWIFI_NetDHCPDNS" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// 读取上报时间
        /// </summary>
        /// <returns></returns>
        private bool Get_ReportTime()
        {
            // Reads the single REPORTTIME register and shows it as an unsigned decimal from 0 to
            // 65535, with no unit conversion.
            try
            {
                byte[] WIFI_NetDHCPS_Result = new byte[VOLTAGE];
                byte length = ((byte)((1 * 2) + 9));
                byte[] AskCmd = AskParmeterFucntion(dev_addr, FunctionCode03, REPORTTIME, 1);
                SendDataToSerialPort(AskCmd);
                // One register gives two data bytes, hence the 2. The same pattern holds for every
                // single-register read below.
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    // Register values are big-endian 16-bit. For example, 0x01 0x2C gives 1*256 +
                    // 44 = 300.
                    int time = (response[3] * 256) + response[4];
                    this.LoadTextBoxText(ReportTimetextBox, Convert.ToString(time));
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 上报时间 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the REPORTTYPE register and turns it straight into the selected index of
        /// comboBox56, with no lookup table between the value and the list.
        /// </summary>
        private bool Get_ReportType()
        {
            try
            {
                byte[] WIFI_NetDHCPS_Result = new byte[VOLTAGE];
                byte length = ((byte)((1 * 2) + 9));
                byte[] AskCmd = AskParmeterFucntion(dev_addr, FunctionCode03, REPORTTYPE, 1);
                SendDataToSerialPort(AskCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    // The value is big-endian, so bytes 0x00 0x02 select index 2. A high byte of
                    // 0x01 would give 258.
                    int type = (response[3] * 256) + response[4];
                    // The raw value is used directly as the combo index. A value beyond the item
                    // count is refused on the UI thread, and then the previous selection stays.
                    this.LoadComboBoxSelectedIndex(comboBox56, type);
                    return true;
                }
                // On a timeout the selection is cleared so no stale type is shown. On an exception
                // it is not cleared.
                this.LoadComboBoxSelectedIndex(comboBox56, -1);
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 上报时间 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        //设备的标识符
        private bool Get_EquipmentLable()
        {
            // Reads DIGITAL_INPUT registers starting at USERLABLE and passes KEY as the expected
            // size to WaitRespondData.
            try
            {
                byte[] TestBOOLEAN_Result = new byte[VOLTAGE];
                byte length = ((byte)((DIGITAL_INPUT * 2) + 9));
                byte[] WriteTestBoolentConmand = AskParmeterFucntion(dev_addr, FunctionCode03, USERLABLE, DIGITAL_INPUT);
                SendDataToSerialPort(WriteTestBoolentConmand);
                if (WaitRespondData(dev_addr, FunctionCode03, KEY, WatiTime))
                {
                    // The field is emptied only after a reply arrives. On a timeout or exception,
                    // UserLableTextString keeps the label from the previous successful read.
                    UserLableTextString = "";
                    // Exactly DIGITAL_INPUT bytes are copied, with no stop at a zero byte, so
                    // padding characters become part of the label.
                    for (int i = 0; i < DIGITAL_INPUT; i++)
                    {
                        UserLableTextString += Convert.ToChar(response[3 + i]).ToString();
                    }
                    // UserLableTextString is stored as a field as well as being shown in the box.
                    this.LoadTextBoxText(UserLableText, UserLableTextString);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取设备标识符信息 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads four registers at SWITCHOUTPUTENABLE, one per output switch, through
        /// SendTrainCyclostyle with a null second argument. The eight reply bytes map in order to
        /// comboBox7, comboBox16, comboBox32 and comboBox34.
        /// </summary>
        private bool GetSwitchOutput()
        {
            try
            {
                byte[] VOLTAGEBaud_Result = new byte[VOLTAGE];
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, SWITCHOUTPUTENABLE, 4, length);
                SendDataToSerialPort(RATypeCmd);
                // For example, data bytes FF FF 00 00 FF FF 00 01 select indexes 0, 1, 0 and 1 in
                // the four boxes.
                if (WaitRespondData(dev_addr, FunctionCode03, 8, WatiTime))
                {
                    // Each switch takes two bytes. Only 0xFF 0xFF counts as index 0; every other
                    // pair, including 0x00 0x00, selects index 1.
                    if (response[3] == 255 && response[4] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox7, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox7, 1);
                    }
                    if (response[5] == 255 && response[6] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox16, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox16, 1);
                    }
                    if (response[7] == 255 && response[8] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox32, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox32, 1);
                    }
                    if (response[9] == 255 && response[10] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox34, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox34, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取输出开关量 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same four-register layout for SWITCHINPUTENABLE. The pairs at response[3..4], [5..6],
        /// [7..8] and [9..10] drive comboBox8, comboBox25, comboBox33 and comboBox35.
        /// </summary>
        private bool GetSwitchInput()
        {
            try
            {
                byte[] VOLTAGEBaud_Result = new byte[VOLTAGE];
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, SWITCHINPUTENABLE, 4, length);
                SendDataToSerialPort(RATypeCmd);
                // Each box is set on its own, so one unexpected pair changes only its own box,
                // never the other three.
                if (WaitRespondData(dev_addr, FunctionCode03, 8, WatiTime))
                {
                    if (response[3] == 255 && response[4] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox8, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox8, 1);
                    }
                    if (response[5] == 255 && response[6] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox25, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox25, 1);
                    }
                    if (response[7] == 255 && response[8] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox33, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox33, 1);
                    }
                    if (response[9] == 255 && response[10] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox35, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox35, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取输入开关量 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads one register at TEMPERATUREENABLE. The same FF FF means index 0 rule as the switch
        /// reads drives comboBox36.
        /// </summary>
        private bool GetTemperatrueEnable()
        {
            try
            {
                byte[] VOLTAGEBaud_Result = new byte[VOLTAGE];
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, TEMPERATUREENABLE, 1, length);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    if (response[3] == 255 && response[4] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox36, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox36, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取温度上报使能 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads three registers at TEMPERATUREDATA: a mode register, then two signed 16-bit limits
        /// shown in textBox54 and textBox55.
        /// </summary>
        private bool GetTemperatrueModeEnable()
        {
            try
            {
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, TEMPERATUREDATA, 3, length);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 6, WatiTime))
                {
                    // Byte 3 of the mode register is not used. The mode index comes from the low
                    // byte alone.
                    this.LoadComboBoxSelectedIndex(comboBox12, (int)response[4]);
                    // Two-byte scratch arrays hold each limit in reversed byte order for the
                    // BitConverter calls below.
                    byte[] byteData1 = new byte[2];
                    byte[] byteData2 = new byte[2];
                    // The two big-endian bytes are swapped into a little-endian array so
                    // BitConverter.ToInt16 returns a signed value. For example, 0xFF 0x9C becomes
                    // -100, not 65436.
                    byteData1[0] = response[6];
                    // The first limit comes from response[5..6] and the second from
                    // response[7..8]. Each pair is written to its array low byte first.
                    byteData1[1] = response[5];
                    byteData2[0] = response[8];
                    byteData2[1] = response[7];
                    // Both temperature limits are signed 16-bit. The voltage and current limits
                    // below are read as unsigned values.
                    Int16 cuowei2 = System.BitConverter.ToInt16(byteData1, 0);
                    // For example, bytes 0x00 0x64 give 100 in textBox54, and bytes 0xFF 0xCE give
                    // -50 in textBox55. As unsigned values these would read as 100 and 65486.
                    Int16 APN_Data = System.BitConverter.ToInt16(byteData2, 0);
                    this.LoadTextBoxText(textBox54, cuowei2.ToString());
                    this.LoadTextBoxText(textBox55, APN_Data.ToString());
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取温度上报数据 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads four registers at VOLTAGEENABLE. The four FF FF pairs map to comboBox46,
        /// comboBox38, comboBox48 and comboBox54 in that order.
        /// </summary>
        private bool GetVoltageEnable()
        {
            try
            {
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, VOLTAGEENABLE, 4, length);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 8, WatiTime))
                {
                    if (response[3] == 255 && response[4] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox46, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox46, 1);
                    }
                    if (response[5] == 255 && response[6] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox38, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox38, 1);
                    }
                    if (response[7] == 255 && response[8] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox48, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox48, 1);
                    }
                    if (response[9] == 255 && response[10] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox54, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox54, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取电压上报使能 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads three registers at VOLTAGEDATA. The low byte of the first register becomes the
        /// comboBox20 index, and the next two registers fill textBox52 and textBox33.
        /// </summary>
        private bool GetVoltageModeEnable()
        {
            try
            {
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, VOLTAGEDATA, 3, length);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 6, WatiTime))
                {
                    this.LoadComboBoxSelectedIndex(comboBox20, (int)response[4]);
                    // Big-endian unsigned 16-bit values. For example, 0x01 0xF4 gives 500.
                    this.LoadTextBoxText(textBox52, ((response[5] * 256) + response[6]).ToString());
                    // These values are unsigned: 0xFF 0xFF shows 65535 here, where the temperature
                    // read would show -1.
                    this.LoadTextBoxText(textBox33, ((response[7] * 256) + response[8]).ToString());
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取电压上报数据 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads four registers at CURRENTENABLE and sets comboBox28, comboBox47, comboBox49 and
        /// comboBox55 from the four byte pairs in order.
        /// </summary>
        private bool GetCurrentEnable()
        {
            try
            {
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, CURRENTENABLE, 4, length);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 8, WatiTime))
                {
                    if (response[3] == 255 && response[4] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox28, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox28, 1);
                    }
                    if (response[5] == 255 && response[6] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox47, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox47, 1);
                    }
                    if (response[7] == 255 && response[8] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox49, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox49, 1);
                    }
                    if (response[9] == 255 && response[10] == 255)
                    {
                        LoadComboBoxSelectedIndex(comboBox55, 0);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox55, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取电流上报使能  异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same three-register layout as the voltage data read, for CURRENTDATA. The mode goes to
        /// comboBox37 and the two unsigned values go to textBox59 and textBox57.
        /// </summary>
        private bool GetCurrentModeEnable()
        {
            try
            {
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, CURRENTDATA, 3, length);
                SendDataToSerialPort(RATypeCmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 6, WatiTime))
                {
                    this.LoadComboBoxSelectedIndex(comboBox37, (int)response[4]);
                    // The two values are built the same way. For example, 0x03 0xE8 shows 1000.
                    this.LoadTextBoxText(textBox59, ((response[5] * 256) + response[6]).ToString());
                    this.LoadTextBoxText(textBox57, ((response[7] * 256) + response[8]).ToString());
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取电流上报数据 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the communication module's version text from 30 registers and strips reply framing
        /// from it. It then parses a version number into versionN, and from that sets SOKET_MODE.
        /// </summary>
        private bool GetMicoComplationInformation()
        {
            try
            {
                byte[] Read_MicoComplaion_Result = new byte[VOLTAGE];
                byte length = ((byte)(30 * 2 + 9));
                byte[] Read_MicoComplaion_Cmd = AskParmeterFucntion(dev_addr, FunctionCode03, MICOCOMPLATION, 30);
                SendDataToSerialPort(Read_MicoComplaion_Cmd);
                // Thirty registers come back as 60 text bytes, and this read waits 2000 ms longer
                // than the usual WatiTime.
                if (WaitRespondData(dev_addr, FunctionCode03, 60, WatiTime + 2000))
                {
                    string strData = "";
                    int dd = 0;
                    // If the reply begins with a carriage return or a line feed, the first byte is
                    // skipped. The remaining bytes still pass through the cleanup below.
                    if (response[3] == 13 || response[4] == 10) 
                    {
                        dd = 1;
                    }
                    // All 60 bytes are copied, including zero padding. The "\0" replace below
                    // removes that padding.
                    for (int i = dd; i < 60; i++)
                    {
                        // With dd at 0 this copies response[3] to response[62], which is 60
                        // characters. With dd at 1 it copies 59 characters, starting one byte
                        // later.
                        strData += Convert.ToChar(response[3 + i]).ToString();
                    }
                    // Worked example: a reply of "\r\n+CGMR: V3.0.21\r\n\r\nOK\r\n" plus zero
                    // padding skips its leading CR. Dropping zeros, spaces, CR and LF then leaves
                    // "+CGMR:V3.0.21OK". Removing "+CGMR:" and then "OK" leaves "V3.0.21".
                    strData = strData.Replace("\0", "");
                    strData = strData.Replace(" ", "");
                    strData = strData.Replace("\r", "");
                    strData = strData.Replace("\n", "");
                    // Prefixed forms such as "+CGMR:" are removed before the bare "CGMR:" and
                    // "CGMR". Otherwise a stray "+" or ":" would stay at the front of the version
                    // text.
                    strData = strData.Replace("+CGMR:", "");
                    // Each Replace is case-sensitive, so upper- and lower-case spellings need
                    // separate calls.
                    strData = strData.Replace("+cgmr:", "");
                    strData = strData.Replace("+REVISION:", "");
                    strData = strData.Replace("+Revision:", "");
                    strData = strData.Replace("+CGMR", "");
                    strData = strData.Replace("+cgmr", "");
                    strData = strData.Replace("+Revision", "");
                    // Every "OK" in the string is removed, wherever it appears, not only a
                    // trailing status word.
                    strData = strData.Replace("OK", "");
                    strData = strData.Replace("CGMR:", "");
                    strData = strData.Replace("cgmr:", "");
                    strData = strData.Replace("REVISION:", "");
                    strData = strData.Replace("Revision:", "");
                    strData = strData.Replace("CGMR", "");
                    strData = strData.Replace("cgmr", "");
                    strData = strData.Replace("Revision", "");
                    // The text box is filled before parsing, so the raw version stays on screen
                    // even if parsing throws. An exception is caught below, which then clears the
                    // box again.
                    this.LoadTextBoxText(MicoComplation, strData);
                    // The dots in the pattern are not escaped, so any single character may
                    // separate the numbers. The first two groups take any run of digits, and the
                    // last two take exactly one digit each. For example, "V3.0.21" gives groups
                    // "3", "0", "2" and "1".
                    Regex regex = new Regex(@"V(\d*).(\d*).(\d)(\d)");//版本号正则
                    Match DeviceModel_Match = regex.Match(strData);
                    // For "V3.0.21" the sum below is 3*1000 + 0*100 + 2*10 + 1 = 3021. For
                    // "V12.3.45" it is 12000 + 300 + 40 + 5 = 12345.
                    if (DeviceModel_Match.Groups.Count == 5)
                    {
                        // Convert.ToInt32 throws on an empty group, for example when a "V" is
                        // followed by no digits. The catch then clears the version box and returns
                        // false.
                        Int32 NowVersionH = Convert.ToInt32(DeviceModel_Match.Groups[1].Value.ToString());
                        Int32 NowVersionM = Convert.ToInt32(DeviceModel_Match.Groups[2].Value.ToString());
                        Int32 NowVersionL_1 = Convert.ToInt32(DeviceModel_Match.Groups[3].Value.ToString());
                        Int32 NowVersionL_2 = Convert.ToInt32(DeviceModel_Match.Groups[4].Value.ToString());
                        // Packs the version into one integer: major times 1000, minor times
                        // 100, then the last two digits as tens and units.
                        versionN = NowVersionH * 1000 + NowVersionM * 100 + NowVersionL_1 * 10 + NowVersionL_2;
                    }
                    else
                    {
                        // The fallback pattern has only one trailing digit. Its value is scaled by
                        // ten so that both forms share one scale.
                        regex = new Regex(@"V(\d*).(\d*).(\d)");//版本号正则
                        DeviceModel_Match = regex.Match(strData);
                        if (DeviceModel_Match.Groups.Count == 4)
                        {
                            Int32 NowVersionH = Convert.ToInt32(DeviceModel_Match.Groups[1].Value.ToString());
                            Int32 NowVersionM = Convert.ToInt32(DeviceModel_Match.Groups[2].Value.ToString());
                            Int32 NowVersionL = Convert.ToInt32(DeviceModel_Match.Groups[3].Value.ToString());
                            // Text that is exactly "V3.0.2" gives 3000 + 0 + 20 = 3020. That value
                            // is below the 3021 threshold just below, but it meets the 3020
                            // threshold in ChangePollStrCmdFunction.
                            versionN = NowVersionH * 1000 + NowVersionM * 100 + NowVersionL * 10;
                        }
                    }
                    // versionN is a field and is not reset when no version pattern is found. In
                    // that case the socket mode is chosen from the last value that was parsed.
                    if (versionN >= 3021)
                    {
                        // For example, versionN 3021 sets SOKET_MODE to 13441, and 3020 sets it to
                        // the value of RESETTIME.
                        SOKET_MODE = 13441;
                    }
                    else
                    {
                        SOKET_MODE = RESETTIME;
                    }
                    return true;
                }
                // On a timeout only the box is cleared. versionN and SOKET_MODE keep their earlier
                // values.
                this.LoadTextBoxText(MicoComplation, "");
                return false;
            }
            catch (System.Exception Err_Mess)
            {

                Printf("\r\n 读取通讯模块版本 异常" + Err_Mess.Message.ToString());
                this.LoadTextBoxText(MicoComplation, "");
                return false;
            }
        }
        //读取单片机的编译信息
        private bool ReadTransModeVersion()
        {
            // Reads 30 registers at TransModeVersion and cleans the text much as the module
            // version read does. It never parses a number, so versionN and SOKET_MODE are left
            // alone.
            try
            {
                byte[] WIFI_FMSVersion_Result = new byte[VOLTAGE];
                byte length = ((byte)(30 * 2 + 9));
                byte[] Read_WIFI_FMSVersion_Cmd = AskParmeterFucntion(dev_addr, FunctionCode03, TransModeVersion, 30);
                SendDataToSerialPort(Read_WIFI_FMSVersion_Cmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 60, WatiTime))
                {
                    int dd = 0;
                    // Same leading CR/LF skip as the module version read. Here the normal WatiTime
                    // is used for the 60-byte reply.
                    if (response[3] == 13 || response[4] == 10)
                    {
                        dd = 1;
                    }
                    string strData = "";
                    for (int i = dd; i < 60; i++)
                    {
                        // As in the module read, the copy includes zero padding up to byte 62. The
                        // "\0" replace below then removes it.
                        strData += Convert.ToChar(response[3 + i]).ToString();
                    }
                    strData = strData.Replace("\0", "");
                    strData = strData.Replace(" ", "");
                    strData = strData.Replace("\r", "");
                    strData = strData.Replace("\n", "");
                    // "OK" is stripped before the "+CGMR:"-style prefixes. Longer prefixed forms
                    // are still removed before their bare forms.
                    strData = strData.Replace("OK", "");
                    strData = strData.Replace("+CGMR:", "");
                    strData = strData.Replace("+cgmr:", "");
                    strData = strData.Replace("+Revision:", "");
                    strData = strData.Replace("+REVISION:", "");
                    strData = strData.Replace("+Revision", "");
                    strData = strData.Replace("+REVISION", "");
                    strData = strData.Replace("CGMR:", "");
                    strData = strData.Replace("cgmr:", "");
                    strData = strData.Replace("Revision:", "");
                    strData = strData.Replace("REVISION:", "");
                    strData = strData.Replace("Revision", "");
                    strData = strData.Replace("REVISION", "");
                    // This list has no bare "CGMR" or "cgmr" entry. Those words stay in the text
                    // when they appear with no plus sign and no colon.
                    strData = strData.Replace("+cgmr", "");
                    this.LoadTextBoxText(TxtTransModeVerions, strData);
                    return true;
                }
                else
                {
                    // The box is cleared on a timeout so that a version from an earlier device is
                    // not left showing.
                    this.LoadTextBoxText(TxtTransModeVerions, "");
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                this.LoadTextBoxText(TxtTransModeVerions, "");
                Printf("\r\n 读取单片机编译信息 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        //读取重连时间
        private bool GetRelinkTimeInformation()
        {
            // Reads the single RELINKTIME register as an unsigned decimal and shows it in the
            // RelinkTime box.
            try
            {
                byte[] ResetTime_Result = new byte[VOLTAGE];
                byte length = ((byte)((1 * 2) + 9));
                byte[] Reset_Time_Cmd = AskParmeterFucntion(dev_addr, FunctionCode03, RELINKTIME, 1);
                SendDataToSerialPort(Reset_Time_Cmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    int time = (response[3] * 256) + response[4];
                    this.LoadTextBoxText(RelinkTime, Convert.ToString(time));
                    // The read value is also kept in RelinkTimeText alongside the box.
                    RelinkTimeText = Convert.ToString(time);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n读取重连时间 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        //重连接超时
        private bool GetRelinkOutTimeInformation()
        {
            // Same single-register pattern for RELINKOUTTIME. On failure RelinkOutTimeText keeps
            // its previous value.
            try
            {
                byte[] ResetTime_Result = new byte[VOLTAGE];
                byte length = ((byte)((1 * 2) + 9));
                byte[] Reset_Time_Cmd = AskParmeterFucntion(dev_addr, FunctionCode03, RELINKOUTTIME, 1);
                SendDataToSerialPort(Reset_Time_Cmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    int time = (response[3] * 256) + response[4];
                    this.LoadTextBoxText(RelinkOutTime, Convert.ToString(time));
                    // The read value is also kept in RelinkOutTimeText.
                    RelinkOutTimeText = Convert.ToString(time);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n读取重连超时 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        //读取接收超时时间
        private bool GetReciveoutTimeInformation()
        {
            // Same single-register pattern for RECEIVEOUTTIME, written to ReceiveOutTimes and to
            // ReceiveOutTimeText.
            try
            {
                byte[] ResetTime_Result = new byte[VOLTAGE];
                byte length = ((byte)((1 * 2) + 9));
                byte[] Reset_Time_Cmd = AskParmeterFucntion(dev_addr, FunctionCode03, RECEIVEOUTTIME, 1);
                SendDataToSerialPort(Reset_Time_Cmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    int time = (response[3] * 256) + response[4];
                    this.LoadTextBoxText(ReceiveOutTimes, Convert.ToString(time));
                    // The read value is also kept in ReceiveOutTimeText.
                    ReceiveOutTimeText = Convert.ToString(time);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取接收超时时间 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        //读取定时重启
        private bool GetResetTimeInformation()
        {
            // Same single-register pattern for RESETTIME, written to the ResetTime box and to
            // ResetTimeText.
            try
            {
                byte[] ResetTime_Result = new byte[VOLTAGE];
                byte length = ((byte)((1 * 2) + 9));
                byte[] Reset_Time_Cmd = AskParmeterFucntion(dev_addr, FunctionCode03, RESETTIME, 1);
                SendDataToSerialPort(Reset_Time_Cmd);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    int time = (response[3] * 256) + response[4];
                    this.LoadTextBoxText(ResetTime, Convert.ToString(time));
                    // The read value is also kept in ResetTimeText.
                    ResetTimeText = Convert.ToString(time);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取定时重启 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        //读取IMEI信息
        private bool ReadIMEINumberFunction()
        {
            // Reads eight registers at IMEINUMBER. The shown string is always 16 characters long,
            // because every reply byte becomes one character.
            try
            {
                byte length = ((byte)((8 * 2) + 9));
                byte[] WriteTestBoolentConmand = AskParmeterFucntion(dev_addr, FunctionCode03, IMEINUMBER, 8);
                SendDataToSerialPort(WriteTestBoolentConmand);
                if (WaitRespondData(dev_addr, FunctionCode03, 16, WatiTime))
                {
                    String IMEINumberString = "";
                    // All 16 bytes are copied as characters. Zero padding is kept and is not
                    // trimmed.
                    for (int i = 0; i < 16; i++)
                    {
                        IMEINumberString += Convert.ToChar(response[3 + i]).ToString();
                    }
                    this.LoadTextBoxText(IMEI, IMEINumberString);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取IMEI号码 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        //读取ICCID信息
        private bool ReadICCIDNumberFunction()
        {
            // Reads ten registers at ICCIDREGISTER and turns all 20 data bytes into a 20-character
            // string for the ICCID box.
            try
            {
                byte length = ((byte)((10 * 2) + 9));
                byte[] WriteTestBoolentConmand = AskParmeterFucntion(dev_addr, FunctionCode03, ICCIDREGISTER, 10);
                SendDataToSerialPort(WriteTestBoolentConmand);
                if (WaitRespondData(dev_addr, FunctionCode03, 20, WatiTime))
                {
                    String CCIDNumberString = "";
                    // All 20 bytes become characters, with no stop at zero bytes.
                    for (int i = 0; i < 20; i++)
                    {
                        CCIDNumberString += Convert.ToChar(response[3 + i]).ToString();
                    }
                    this.LoadTextBoxText(ICCID, CCIDNumberString);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取ICCID 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        //读取CSQ信息
        private bool ReadCSQNumberFucntion()
        {
            // Reads the single CSQREGISTER value as an unsigned big-endian number. For example,
            // 0x00 0x1F shows 31.
            try
            {
                byte length = ((byte)((1 * 2) + 9));
                byte[] WriteTestBoolentConmand = AskParmeterFucntion(dev_addr, FunctionCode03, CSQREGISTER, 1);
                SendDataToSerialPort(WriteTestBoolentConmand);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    // The value is shown exactly as it is read, with no scaling.
                    int hotCold = (response[3] * 256) + response[4];
                    this.LoadTextBoxText(CSQ, hotCold.ToString());
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取CSQ的值 异常" + Err_Mess.Message.ToString());
                return false;
            }

        }
        //读取基站信息 
        private bool ReadBaseStationNumberFunction()
        {
            // Reads three registers at BASESTATION. The first two data bytes form the LAC and the
            // next four form the cell ID.
            try
            {
                byte length = ((byte)((3 * 2) + 9));
                byte[] WriteTestBoolentConmand = AskParmeterFucntion(dev_addr, FunctionCode03, BASESTATION, 3);
                SendDataToSerialPort(WriteTestBoolentConmand);
                if (WaitRespondData(dev_addr, FunctionCode03, 6, WatiTime))
                {
                    // LAC is shown as 4 hex digits and the cell ID as 8. For example, 0x12 0x34
                    // shows "1234".
                    String LAC = response[3].ToString("X2") + (response[4]).ToString("X2");
                    // X2 gives two uppercase hex digits per byte and keeps leading zeros. For
                    // example, cell bytes 0x00 0x1A 0x2B 0x3C show "001A2B3C".
                    String Cell_ID = (response[5]).ToString("X2") + response[6].ToString("X2") + response[7].ToString("X2") + response[8].ToString("X2");
                    // These sleeps block the calling thread for about 60 ms in total after every
                    // successful read.
                    Thread.Sleep(20);
                    this.LoadTextBoxText(BaseStationInformation, LAC);
                    Thread.Sleep(30);
                    this.LoadTextBoxText(textBox82, Cell_ID);
                    Thread.Sleep(10);
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取基站信息 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads one register at GPSENABLE and sets comboBox39 from it.
        /// </summary>
        private bool ReadGPSReportEnableFunction()
        {
            try
            {
                byte length = 3;
                byte[] askGPSin = SendTrainCyclostyle(dev_addr, null, GPSENABLE, 1, length);
                SendDataToSerialPort(askGPSin);
                // This read waits a fixed 600 ms instead of WatiTime.
                if (WaitRespondData(dev_addr, FunctionCode03, 2, 600))
                {
                    // This flag uses the opposite encoding to the switch registers: only 0x00 0x00
                    // selects index 0, and any other value selects index 1.
                    if (response[3] == 0 && response[4] == 0)
                    {
                        this.LoadComboBoxSelectedIndex(comboBox39, 0);
                    }
                    else
                    {
                        this.LoadComboBoxSelectedIndex(comboBox39, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取GPS上报使能 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads four registers at GPSInformation, which hold two 4-byte floats. Bytes 3 to 6 go to
        /// textBox68 and bytes 7 to 10 go to textBox66.
        /// </summary>
        private bool ReadGPSInnformationFunction()
        {
            try
            {
                byte length = 3;
                byte[] Aks_Individual_Data = new byte[30];
                byte[] askGPSInformation = SendTrainCyclostyle(dev_addr, null, GPSInformation, 4, length);
                SendDataToSerialPort(askGPSInformation);
                if (WaitRespondData(dev_addr, FunctionCode03, 8, WatiTime))
                {
                    // The byte count must be 8, meaning two 4-byte floats. Any other count returns
                    // false without touching the boxes.
                    if (response[2] != 8)
                    {
                        return false;
                    }
                    else
                    {
                        // The float bytes are passed to BitConverter in the order they arrive, so
                        // they are read in the host's byte order with no swap. This differs from
                        // the big-endian integer reads.
                        float value = System.BitConverter.ToSingle(response, 3);
                        this.LoadTextBoxText(textBox68, value.ToString());
                        float temp = System.BitConverter.ToSingle(response, 7);
                        this.LoadTextBoxText(textBox66, temp.ToString());
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取GPS信息，维度，经度 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads one register at the literal address 21504 and shows its unsigned value in
        /// textBox64.
        /// </summary>
        private bool ReadGPSOutTimeFunction()
        {
            try
            {
                byte length = 3;
                byte[] Aks_Individual_Data = new byte[30];
                byte[] askGPSInformation = SendTrainCyclostyle(dev_addr, null, 21504, 1, length);
                SendDataToSerialPort(askGPSInformation);
                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {

                    // Big-endian 16-bit value. 0x00 0x3C shows 60.
                    this.LoadTextBoxText(textBox64, ((response[3] * 256) + response[4]).ToString());

                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取GPS信息，维度，经度 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads one register at TCPMODBUSEn and sets comboBox40.
        /// </summary>
        private bool ReadTCPMODBUSEnFunction()
        {
            try
            {
                byte length = 3;
                byte[] askTCPMODBUSEn = SendTrainCyclostyle(dev_addr, null, TCPMODBUSEn, 1, length);

                SendDataToSerialPort(askTCPMODBUSEn);

                if (WaitRespondData(dev_addr, FunctionCode03, 2, WatiTime))
                {
                    // Only the exact value 0x0001 selects index 1. Every other value, including
                    // 0xFFFF, shows index 0.
                    if (response[3] == 0 && response[4] == 1)
                    {
                        this.LoadComboBoxSelectedIndex(comboBox40, 1);
                    }
                    else
                    {
                        this.LoadComboBoxSelectedIndex(comboBox40, 0);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取读取TCPMODBUS使能 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads one register at LTEsetPlatform and sets comboBoxlte.
        /// </summary>
        private bool ReadLTEsetPlatformFunction()
        {
            try
            {
                byte length = 3;
                byte[] LtesetPlatform = SendTrainCyclostyle(dev_addr, null, LTEsetPlatform, 1, length);
                SendDataToSerialPort(LtesetPlatform);

                if (WaitRespondData(dev_addr, FunctionCode03, 2, 600))
                {
                    // Zero means index 0 and any non-zero value means index 1, with a fixed 600 ms
                    // wait, like the GPS enable read.
                    if (response[3] == 0 && response[4] == 0)
                    {
                        this.LoadComboBoxSelectedIndex(comboBoxlte, 0);
                    }
                    else
                    {
                        this.LoadComboBoxSelectedIndex(comboBoxlte, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 设置4G远程配置平台 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads one register at IOsetPlatform. It uses the same fixed 600 ms wait and zero or
        /// non-zero mapping, here for comboBoxio.
        /// </summary>
        private bool ReadIOsetPlatformFunction()
        {
            try
            {
                byte length = 3;
                byte[] askIOsetPlatform = SendTrainCyclostyle(dev_addr, null, IOsetPlatform, 1, length);
                SendDataToSerialPort(askIOsetPlatform);

                if (WaitRespondData(dev_addr, FunctionCode03, 2, 600))
                {
                    if (response[3] == 0 && response[4] == 0)
                    {
                        this.LoadComboBoxSelectedIndex(comboBoxio, 0);
                    }
                    else
                    {
                        this.LoadComboBoxSelectedIndex(comboBoxio, 1);
                    }
                    return true;
                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 设置IO远程配置平台 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads one register at the literal address 25344 and sets CboUpdate.
        /// </summary>
        private bool ReadUpdatePlatformFunction()
        {
            try
            {
                byte length = 3;
                byte[] askUpdatet = SendTrainCyclostyle(dev_addr, null, 25344, 1, length);

                SendDataToSerialPort(askUpdatet);

                if (WaitRespondData(dev_addr, FunctionCode03, 2, 600))
                {

                    // Same zero or non-zero mapping as the platform reads above.
                    if (response[3] == 0 && response[4] == 0)
                    {
                        this.LoadComboBoxSelectedIndex(CboUpdate, 0);
                    }
                    else
                    {
                        this.LoadComboBoxSelectedIndex(CboUpdate, 1);
                    }
                    return true;

                }
                return false;
            }
            catch (System.Exception Err_Mess)
            {

                Printf("\r\n 读取4G远程升级平台 异常" + Err_Mess.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads ten report groups in one request of 20 registers, so the reply must carry 40 data
        /// bytes, four per group. Group i starts at response[3 + i*4]. Only its second byte (type
        /// and start address) and fourth byte (length) are used here.
        /// </summary>
        private void ReadReprotTypeAndLenInformation()
        {
            // ReportTypeArry, ReportStartAddressArry and ReportAddressLenArry are indexed from 0
            // to 9, so each needs at least ten controls. A shorter array throws and is caught
            // below, and the groups already loaded keep their new values.
            try
            {
                byte[] Read_VOLTAG_Result = new byte[VOLTAGE];
                byte length = 3;
                byte[] RATypeCmd = SendTrainCyclostyle(dev_addr, null, ReportInforamtion, 20, length);
                SendDataToSerialPort(RATypeCmd);
                // This wait is a fixed 2000 ms and does not use WatiTime.
                if (WaitRespondData(dev_addr, FunctionCode03, 40, 2000))
                {
                    // A byte count other than 40 means the groups cannot be split into fours, so
                    // nothing is loaded and every combo box keeps its previous value.
                    if (response[2] != 40)
                    {
                        Printf("\r\n 读取十组定时上报信息 错误");
                        return;
                    }
                    // The indexes reduce to response[4 + 4i] for the type/start byte and
                    // response[6 + 4i] for the length byte. For example, group 0 uses bytes 4 and
                    // 6, and group 9 uses bytes 40 and 42. Byte 42 is the last of the 40 data
                    // bytes.
                    for (int i = 0; i < 10; i++)
                    {
                        // The type combo is set first. The type-0 branch below may then overwrite
                        // it with index 8.
                        this.BlockingLoadComboBoxSelectedIndex(ReportTypeArry[i], GetReportType(response[2 + i * 4 + 2]));
                        // GetReportType is applied to the same byte that set the type combo, and
                        // its result chooses how the start and length boxes are filled.
                        switch (GetReportType(response[2 + i * 4 + 2]))
                        {
                            case 2:
                            case 3:
                                this.BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(response[2 + i * 4 + 2]));
                                // The length index is 4 minus the length byte minus the start
                                // address. For example, start 1 and length byte 2 give index 4 - 2
                                // - 1 = 1. Types 2 and 3 take this value without a range check.
                                this.BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], (4 - response[2 + i * 4 + 4] - GetReportStartAddress(response[2 + i * 4 + 2])));
                                break;
                            case 4:
                            case 7:
                                // Types 4 and 7 carry no start or length, so both boxes are reset
                                // to their first entry.
                                this.BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], 0);
                                // These resets use index 0, not -1, so both boxes still show their
                                // first entry for these types.
                                this.BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], 0);
                                break;
                            case 0:
                                {
                                    // A group whose type/start byte and length byte are both zero
                                    // is shown as type index 8, and its start and length boxes are
                                    // left as they were.
                                    if (response[2 + i * 4 + 2] == 0 && response[2 + i * 4 + 4] == 0)
                                    {
                                        // Byte values of 0 and 0 mark an unused group. Only its
                                        // type box changes, to index 8.
                                        this.BlockingLoadComboBoxSelectedIndex(ReportTypeArry[i], 8);
                                    }
                                    else
                                    {
                                        this.BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(response[2 + i * 4 + 2]));
                                        if (response[2 + i * 4 + 4] == 0)
                                        {
                                            // A length byte of zero clears the length selection
                                            // with -1 instead of computing an index.
                                            this.BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], -1);
                                        }
                                        else
                                        {
                                            // For example, start 0 with length byte 4 gives index
                                            // 0, and start 0 with length byte 1 gives 3. Start 2
                                            // with length byte 3 gives -1, which the check below
                                            // skips.
                                            int templen = (4 - response[2 + i * 4 + 4] - GetReportStartAddress(response[2 + i * 4 + 2]));
                                            // Only indexes 0 to 3 are applied. A computed value
                                            // outside that range leaves the length combo unchanged
                                            // rather than throwing.
                                            if (templen > -1 && templen < 4)
                                            {
                                                this.BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], templen);
                                            }
                                        }
                                    }
                                    break;
                                }
                            // Any type other than 0, 2, 3, 4 or 7 uses the same start and length
                            // logic as a non-empty type-0 group.
                            default:
                                this.BlockingLoadComboBoxSelectedIndex(ReportStartAddressArry[i], GetReportStartAddress(response[2 + i * 4 + 2]));
                                if (response[2 + i * 4 + 4] == 0)
                                {
                                    this.BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], -1);
                                }
                                else
                                {
                                    int templen = (4 - response[2 + i * 4 + 4] - GetReportStartAddress(response[2 + i * 4 + 2]));
                                    if (templen > -1 && templen < 4)
                                    {
                                        this.BlockingLoadComboBoxSelectedIndex(ReportAddressLenArry[i], templen);
                                    }
                                }
                                break;
                        }
                    }
                    // Returns without logging when no reply arrives, so a timeout is silent here.
                    // Only a wrong byte count or an exception is printed.
                    return;
                }
            }
            catch (System.Exception Err_Mess)
            {
                Printf("\r\n 读取十组定时上报信息 异常" + Err_Mess.Message.ToString());
            }
        }
        /// <summary>
        /// In this file, versionN is written only by GetMicoComplationInformation. If that read has
        /// not succeeded first, the table is chosen from whatever versionN held before.
        /// </summary>
        private void ChangePollStrCmdFunction()
        {
            try
            {
                // The version threshold selects the register address table. 3020 and later use
                // twenty addresses, each 64 apart, in two runs (12560 to 12880 and 13810 to
                // 14642).
                if (versionN >= 3020)
                {
                    // For example, versionN 3020 (from "V3.0.2") takes this branch. In the first
                    // run, 12560 + 5*64 = 12880.
                    PollString1 = 12560;
                    PollString2 = 12624;
                    PollString3 = 12688;
                    PollString4 = 12752;
                    PollString5 = 12816;
                    PollString6 = 12880;
                    // The second run does not follow on from the first: it starts at 13810, not at
                    // 12880 + 64. It then steps by 64 up to 13810 + 13*64 = 14642.
                    PollString7 = 13810;
                    PollString8 = 13874;
                    PollString9 = 13938;
                    PollString10 = 14002;
                    PollString11 = 14066;
                    PollString12 = 14130;
                    PollString13 = 14194;
                    PollString14 = 14258;
                    PollString15 = 14322;
                    PollString16 = 14386;
                    PollString17 = 14450;
                    PollString18 = 14514;
                    PollString19 = 14578;
                    PollString20 = 14642;
                }
                else
                {
                    // Older firmware gets six addresses, each 20 apart. PollString7 to
                    // PollString20 are not touched, so they keep whatever values they held before.
                    PollString1 = 12560;
                    // For example, versionN 3019 lands here. These six addresses step by 20 from
                    // 12560 up to 12660.
                    PollString2 = 12580;
                    PollString3 = 12600;
                    PollString4 = 12620;
                    PollString5 = 12640;
                    PollString6 = 12660;
                }
            }
            catch (System.Exception Err_Mess)
            {
                // Only plain field assignments precede this catch, and the method name is joined
                // to the message with no separator.
                Printf("\r\n ChangePollStrCmdFunction" + Err_Mess.Message.ToString());
            }
        }
    }
}
