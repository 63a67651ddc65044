/*
 * Reads device settings one group at a time over UDP and shows each result in a control on the
 * form. Every method follows the same path. It builds a read request with AskParmeterFucntion or
 * SendTrainCyclostyle, sends it with UdpSendFunction, and waits with WaitRespondData. It then runs
 * CRC16.Check over the shared udpRecvBuf and udpRecvIndex before decoding any bytes. A method
 * returns true once it has written its control. It returns false on a CRC failure or an
 * out-of-range value, and also on an exception, which it logs through Printf. AskWIFI_NetPort
 * picks its register from comboBox54, so AskWIFI_NetMode has to fill that box first.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Web;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /***********************************/
        private bool get_LoRaEncryptKey()         //获取LoRa加密密钥
        {
            // Reads 8 registers starting at LoRa_EncryptKey and shows the 16 key bytes in
            // textBox85 as hex text, split into groups of four bytes.
            try
            {
                // var counts the bytes written into the current group, and temp collects the
                // output text.
                int var = 0;
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);

                string temp = "";

                // Asks for 8 registers, which matches the 16 data bytes awaited just below, two
                // bytes per register.
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, LoRa_EncryptKey, 8, sendCount);
                UdpSendFunction(szBufResult);
                // The wait's return value is not used here, so success is decided only by the CRC
                // check on whatever udpRecvBuf holds afterwards.
                WaitRespondData(dev_addr, 0x03, 16, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    byte[] temp1 = new byte[16];
                    // In a Modbus read reply, bytes 0 to 2 are the address, the function code and
                    // the byte count, so the register data starts at index 3.
                    Array.Copy(udpRecvBuf, 3, temp1, 0x00, 16);
                    for (int i = 0; i < 16; i++)
                    {
                        // Each byte becomes exactly two uppercase hex digits, so the finished text
                        // is always 32 digits plus the separators.
                        temp += temp1[i].ToString("X2");
                        var++;
                        // A comma follows every fourth byte except the last one. For example,
                        // bytes 00 11 22 … FF give "00112233,44556677,8899AABB,CCDDEEFF" with no
                        // trailing comma. The counter is reset only when a comma is written.
                        if (var == 4)
                        {
                            if (i != (16 - 1))
                            {
                                var = 0;
                                temp += ",";
                            }
                        }
                    }
                    this.textBox85.Text = temp;
                    return true;
                }
                else
                {
                    // On a CRC failure textBox85 keeps its previous text.
                    return false;
                }
            }
            catch (Exception exp)
            {
                // Any exception, such as one raised while sending or waiting, is logged and
                // reported as false.
                Printf("\r\n 加密密钥 内容 异常：" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the single register at LoRa_TransAddress and shows it in decimal in textBox91.
        /// </summary>
        private bool get_LoRaAddress()               //获取lora地址
        {

            try
            {
                // Function code 0x03 with a count of 1 asks for one register, so the reply carries
                // two data bytes.
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, LoRa_TransAddress, 1);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The register is high byte first. Bytes 0x01 and 0x2C give 256 + 44 = 300.
                    int temp1 = (udpRecvBuf[3] * 256) + udpRecvBuf[4];
                    this.textBox91.Text = Convert.ToString(temp1);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取LoRa定点传输地址 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the LoRa_WorkMode register and maps it onto comboBox45, which has two entries.
        /// </summary>
        private bool Get_LoRaWorkMode()  //读取LoRa工作模式
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                // Asks for one register through SendTrainCyclostyle, which gives a two-byte reply,
                // and awaits it below.
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, LoRa_WorkMode, 1, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);


                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Only a register value of 0x0000 selects the first entry. Any other value,
                    // such as 0x0001 or 0x0100, selects the second.
                    if (udpRecvBuf[4] == 0x00 && udpRecvBuf[3] == 0x00)
                    {
                        comboBox45.SelectedIndex = 0x00;
                    }
                    else
                    {
                        comboBox45.SelectedIndex = 0x01;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取LoRa加密使能 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the LoRa_WeakUpSleep register and turns its value into an entry of comboBox42.
        /// </summary>
        private bool Get_LoRaWeakUpSleep()   //读取lora睡眠时间
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, LoRa_WeakUpSleep, 1, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The value is taken high byte first. The eight accepted values, 250 to 2000
                    // in steps of 250, map to indexes 0 to 7, so index equals value / 250 − 1. For
                    // example, bytes 0x03 and 0xE8 give 1000, which selects index 3.
                    int vary = udpRecvBuf[4] + udpRecvBuf[3] * 256;
                    switch (vary)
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
                        // Any other value is logged and the method returns from inside the switch
                        // with false, leaving comboBox42 unchanged.
                        default:
                            Printf("\r\n 读取LoRa睡眠时间 错误");
                            return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取LoRa睡眠时间 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the LoRa_AirSpeed register and selects the matching entry of comboBox44.
        /// </summary>
        private bool Get_LoRaAirSpeed()     //读取lora空中速率
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, LoRa_AirSpeed, 1, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The value is taken high byte first. The six accepted rates are not evenly
                    // spaced, so each one has its own case. For example, bytes 0x4B and 0x00 give
                    // 19200, which selects index 5.
                    int vary = udpRecvBuf[4] + udpRecvBuf[3] * 256;
                    switch (vary)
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
                        // An unlisted rate is logged and reported as false, and the combo box
                        // keeps its old selection.
                        default:
                            Printf("\r\n 读取LoRa空中速率 错误");
                            return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取LoRa空中速率 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the LoRa_CounterpartsAddress register and shows its raw value in decimal in
        /// textBox88.
        /// </summary>
        private bool Get_LoRaCounterpartsAddress() //读取对方传输地址
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, LoRa_CounterpartsAddress, 1, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The value is taken high byte first, so bytes 0x00 and 0x05 give 5.
                    int third = udpRecvBuf[4] + udpRecvBuf[3] * 256;
                    this.textBox88.Text = third.ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取对方传输地址 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the LoRa_CounterpartsRxFrequency register and shows it unscaled in decimal in
        /// textBox86.
        /// </summary>
        private bool Get_LoRaCounterpartsFrequency()    //读取对方传输频率
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, LoRa_CounterpartsRxFrequency, 1, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The value is taken high byte first. For example, bytes 0x01 and 0xB3 give
                    // 435.
                    int third = udpRecvBuf[4] + udpRecvBuf[3] * 256;
                    this.textBox86.Text = third.ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取对方传输频率 异常" + exp.Message.ToString());
                return false;
            }
        }

        //MAC 地址
        private bool AskWIFIModeMacAddress()         //WIFIMac地址
        {
            // Reads 9 registers at Wifi_MacAddress as 18 characters into textBox4. Unlike the LoRa
            // readers above, success here also needs WaitRespondData to return true.
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, Wifi_MacAddress, 9);

                UdpSendFunction(szBufResult);
                // If either the wait or the CRC check fails, control falls through to the final
                // return false.
                if (WaitRespondData(dev_addr, 0x03, 9 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 9 * 2; i++)
                        {
                            // Every one of the 18 bytes is turned into a character, zero bytes
                            // included, so the text always has 18 characters.
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox4, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFIModeMacAddress" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 30 registers at Wifi_Ssid, which is 60 bytes, and shows the text up to the first
        /// zero byte in textBox13.
        /// </summary>
        private bool AskWIFISsid()                  //询问WIFI的Ssid
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, Wifi_Ssid, 30);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 30 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 30 * 2; i++)
                        {
                            // A zero byte ends the string. A name that fills the field gives all
                            // 60 characters, and a reply whose first data byte is zero gives an
                            // empty box and still returns true.
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox13, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFISsid" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the 30-register Wifi_Password field in the same way as the SSID and shows it in
        /// textBox14.
        /// </summary>
        private bool AskWIFIPassword()              //询问WIFI的Password
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, Wifi_Password, 30);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 30 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 30 * 2; i++)
                        {
                            // Stops at the first zero byte, so a shorter password leaves no
                            // padding in the box.
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox14, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFIPassword" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the SOKET_MODE register and selects entry 0 or 1 of comboBox54. AskWIFI_NetPort
        /// later reads that selection.
        /// </summary>
        private bool AskWIFI_NetMode()                        //询问HF_A11的工作模式
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, SOKET_MODE, 1);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 1 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 30 * 2; i++)
                        {
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        // This register is read low byte first. Bytes 01 00 give 1, while bytes 00
                        // 01 give 256 and are rejected below.
                        int var = udpRecvBuf[3] + (udpRecvBuf[4] * 256);
                        // Only 0 and 1 are accepted as indexes. Anything else returns false before
                        // comboBox54 is touched.
                        if (var == 0 || var == 1)
                        { }
                        else
                            return false;

                        comboBox54.SelectedIndex = var;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetMode" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 30 registers at SOKET_ADDRESS as text and shows it in textBox17.
        /// </summary>
        private bool AskWIFI_NetIP()         //询问HF_A11的IP
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, SOKET_ADDRESS, 30);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 30 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 35 * 2; i++)
                        {
                            // A zero byte ends the string, so a short address such as an IP leaves
                            // no trailing padding.
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox17, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetIP" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the port register that matches the mode currently selected in comboBox54 and shows
        /// the port in textBox23.
        /// </summary>
        private bool AskWIFI_NetPort()               //询问HF_A11的端口
        {
            try
            {
                // Index 0 reads SOKET_PORT2 and index 1 reads SOKET_PORT1. With no selection
                // (index −1) or any other index, the method returns false without sending
                // anything.
                if (comboBox54.SelectedIndex == 0x00)
                {
                    byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, SOKET_PORT2, 1);
                    UdpSendFunction(szBufResult);
                }
                else if (comboBox54.SelectedIndex == 0x01)
                {
                    byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, SOKET_PORT1, 1);
                    UdpSendFunction(szBufResult);
                }
                else
                {
                    return false;
                }
                // The wait and the decode are shared by both branches, and each branch has asked
                // for one register.
                if (WaitRespondData(dev_addr, 0x03, 1 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        // The value is taken low byte first. Bytes 0x50 and 0x1F give 0x1F50 =
                        // 8016.
                        int var = udpRecvBuf[3] + (udpRecvBuf[4] * 256);
                        LoadTextBoxText(textBox23, var.ToString() ?? "");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetPort" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the DHCP_MODE register and selects entry 0 or 1 of comboBox55, using the same
        /// low-byte-first decoding and range check as AskWIFI_NetMode.
        /// </summary>
        private bool AskWIFI_NetDHCPMode()           //询问HF_A11的DHCP工作模式
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, DHCP_MODE, 1);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 1 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        int var = udpRecvBuf[3] + (udpRecvBuf[4] * 256);
                        // Values other than 0 and 1 return false and leave comboBox55 as it was.
                        if (var == 0 || var == 1)
                        { }
                        else
                            return false;

                        comboBox55.SelectedIndex = var;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetDHCPMode" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 15 registers at DHCP_IP, which is 30 bytes, and shows the text up to the first
        /// zero byte in textBox31.
        /// </summary>
        private bool AskWIFI_NetDHCPIP()             //询问HF_A11的DHCP的IP
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, DHCP_IP, 15);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 15 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 35 * 2; i++)
                        {
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox31, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetDHCPIP" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the 15-register DHCP_G text field into textBox32 and stops at the first zero byte.
        /// </summary>
        private bool AskWIFI_NetDHCPG()          //询问HF_A11的DHCP的G
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, DHCP_G, 15);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 15 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 35 * 2; i++)
                        {
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox32, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetDHCPG" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the 15-register DHCP_S text field into textBox35 and stops at the first zero byte.
        /// </summary>
        private bool AskWIFI_NetDHCPS()       //询问HF_A11的DHCP的S
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, DHCP_S, 15);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 15 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 35 * 2; i++)
                        {
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox35, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetDHCPS" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the 15-register DHCP_DNS text field into textBox34 and stops at the first zero
        /// byte.
        /// </summary>
        private bool AskWIFI_NetDHCPDNS()        //询问HF_A11的DHCP的DNS
        {
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, DHCP_DNS, 15);
                UdpSendFunction(szBufResult);
                if (WaitRespondData(dev_addr, 0x03, 15 * 2, WatiTime) == true)
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        string temp = "";
                        for (int i = 0; i < 35 * 2; i++)
                        {
                            if (udpRecvBuf[3 + i] == 0x00)
                                break;
                            temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                        }
                        LoadTextBoxText(textBox34, temp);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exp)
            {
                Printf("\r\n AskWIFI_NetDHCPDNS" + exp.Message.ToString());
                return false;
            }
        }

        /***********************************/
        private bool Get_ReportTime()                //获取上报时间
        {
            // Reads the single REPORTTIME register and shows it in decimal in TextboxJsonTime.
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, REPORTTIME, 1);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The value is taken high byte first. Bytes 0x00 and 0x3C give 60.
                    int temp1 = (udpRecvBuf[3] * 256) + udpRecvBuf[4];
                    this.TextboxJsonTime.Text = Convert.ToString(temp1);
                    return true;

                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                // Unlike the other readers, the exception message is logged here with no prefix.
                Printf(exp.Message.ToString());
                return false;
            }
        }

        private bool Get_EquipmentLable()    //获取设备标识符
        {
            // Asks for 15 registers at USERLABLE and awaits 30 data bytes. The first 15 of those
            // bytes become the label text.
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, USERLABLE, 15);

                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 30, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {

                    // Clears the form's UserLableTextString field first, so a new read replaces
                    // the old label instead of adding to it.
                    UserLableTextString = "";
                    for (int i = 0; i < 15; i++)
                    {
                        // Bytes are not checked for zero, so padding in the label shows up as
                        // characters.
                        UserLableTextString += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                    }

                    // The field keeps the label after the call, and the same text is shown in
                    // UserLableText.
                    this.UserLableText.Text = UserLableTextString;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取设备标识符信息 异常" + exp.Message.ToString());
                return false;
            }

        }

        /***********************************************************/
        private bool GetSwitchOutput()         //获取开关量输出
        {
            // Reads 8 registers at SWITCHOUTPUTENABLE, one per output channel. A register of
            // exactly 0xFFFF selects index 0 of its combo box, and any other value selects index
            // 1.
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, SWITCHOUTPUTENABLE, 8, sendCount);
                UdpSendFunction(szBufResult);
                // Awaits 16 data bytes, so the register pairs sit at bytes 3–4, 5–6, and so on up
                // to 17–18.
                WaitRespondData(dev_addr, 0x03, 16, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The first four registers go to comboBox7, comboBox16, comboBox32 and
                    // comboBox34, in register order.
                    if (udpRecvBuf[3] == 0xFF && udpRecvBuf[4] == 0xFF)
                    {
                        comboBox7.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox7.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[5] == 0xFF && udpRecvBuf[6] == 0xFF)
                    {
                        comboBox16.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox16.SelectedIndex = 1;
                    }


                    if (udpRecvBuf[7] == 0xFF && udpRecvBuf[8] == 0xFF)
                    {
                        comboBox32.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox32.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[9] == 0xFF && udpRecvBuf[10] == 0xFF)
                    {
                        comboBox34.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox34.SelectedIndex = 1;
                    }

                    // The last four registers go to comboNoWheel3, comboNoWheel4, comboNoWheel2
                    // and comboNoWheel1, which is not in numeric order of the control names.
                    if (udpRecvBuf[11] == 0xFF && udpRecvBuf[12] == 0xFF)
                    {
                        comboNoWheel3.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel3.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[13] == 0xFF && udpRecvBuf[14] == 0xFF)
                    {
                        comboNoWheel4.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel4.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[15] == 0xFF && udpRecvBuf[16] == 0xFF)
                    {
                        comboNoWheel2.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel2.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[17] == 0xFF && udpRecvBuf[18] == 0xFF)
                    {
                        comboNoWheel1.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel1.SelectedIndex = 1;
                    }
                    // Every value is accepted. Only a CRC failure or an exception makes this
                    // method return false.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取输出开关量 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 8 registers at SWITCHINPUTENABLE, one per input channel, with the same rule:
        /// exactly 0xFFFF selects index 0 and anything else selects index 1.
        /// </summary>
        private bool GetSwitchInput()         //获取开关量输入
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, SWITCHINPUTENABLE, 8, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 16, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The registers go in order to comboBox8, comboBox25, comboBox33 and
                    // comboBox35, then to comboNoWheel5, comboNoWheel7, comboNoWheel6 and
                    // comboNoWheel8.
                    if (udpRecvBuf[3] == 0xFF && udpRecvBuf[4] == 0xFF)
                    {
                        comboBox8.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox8.SelectedIndex = 1;
                    }
                    if (udpRecvBuf[5] == 0xFF && udpRecvBuf[6] == 0xFF)
                    {
                        comboBox25.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox25.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[7] == 0xFF && udpRecvBuf[8] == 0xFF)
                    {
                        comboBox33.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox33.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[9] == 0xFF && udpRecvBuf[10] == 0xFF)
                    {
                        comboBox35.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox35.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[11] == 0xFF && udpRecvBuf[12] == 0xFF)
                    {
                        comboNoWheel5.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel5.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[13] == 0xFF && udpRecvBuf[14] == 0xFF)
                    {
                        comboNoWheel7.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel7.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[15] == 0xFF && udpRecvBuf[16] == 0xFF)
                    {
                        comboNoWheel6.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel6.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[17] == 0xFF && udpRecvBuf[18] == 0xFF)
                    {
                        comboNoWheel8.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel8.SelectedIndex = 1;
                    }
                    // Returns true once all eight boxes are set, whatever the register values are.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取输入开关量 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 8 registers at VOLTAGEENABLE, one per voltage channel. Exactly 0xFFFF selects
        /// index 0 of the channel's combo box, and any other value selects index 1.
        /// </summary>
        private bool GetVoltageEnable()     //获取电压使能
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, VOLTAGEENABLE, 8, sendCount);

                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 16, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {

                    // The registers go in order to comboBox46, comboBox38 and comboBox48, then to
                    // comboNoWheel9, comboNoWheel13, comboNoWheel12, comboNoWheel11 and
                    // comboNoWheel10.
                    if (udpRecvBuf[3] == 0xFF && udpRecvBuf[4] == 0xFF)
                    {
                        comboBox46.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox46.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[5] == 0xFF && udpRecvBuf[6] == 0xFF)
                    {
                        comboBox38.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox38.SelectedIndex = 1;
                    }
                    if (udpRecvBuf[7] == 0xFF && udpRecvBuf[8] == 0xFF)
                    {
                        comboBox48.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox48.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[9] == 0xFF && udpRecvBuf[10] == 0xFF)
                    {
                        comboNoWheel9.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel9.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[11] == 0xFF && udpRecvBuf[12] == 0xFF)
                    {
                        comboNoWheel13.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel13.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[13] == 0xFF && udpRecvBuf[14] == 0xFF)
                    {
                        comboNoWheel12.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel12.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[15] == 0xFF && udpRecvBuf[16] == 0xFF)
                    {
                        comboNoWheel11.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel11.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[17] == 0xFF && udpRecvBuf[18] == 0xFF)
                    {
                        comboNoWheel10.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel10.SelectedIndex = 1;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取电压上报使能 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 3 registers at VOLTAGEDATA. The first selects the comboBox20 entry, and the next
        /// two are shown as decimals in textBox52 and textBox33.
        /// </summary>
        private bool GetVoltageModeEnable()       //获取电压上报数据
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, VOLTAGEDATA, 3, sendCount);

                UdpSendFunction(szBufResult);
                // Six data bytes are awaited, two for each of the three registers.
                WaitRespondData(dev_addr, 0x03, 6, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {

                    // This enable register is compared with 0x0001, not with the 0xFFFF used by
                    // the per-channel registers. Only 00 01 selects index 0.
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x01)
                    {
                        comboBox20.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox20.SelectedIndex = 1;
                    }

                    // Both values are taken high byte first. Bytes 0x27 and 0x10 give 10000.
                    this.textBox52.Text = ((udpRecvBuf[5] * 256) + udpRecvBuf[6]).ToString(); //满量程
                    this.textBox33.Text = ((udpRecvBuf[7] * 256) + udpRecvBuf[8]).ToString(); //零点电压
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取电压上报数据 异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 8 registers at CURRENTENABLE, one per current channel. Exactly 0xFFFF selects
        /// index 0 and any other value selects index 1.
        /// </summary>
        private bool GetCurrentEnable()   //获取电流使能
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, CURRENTENABLE, 8, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 16, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // The registers go in order to comboBox28, comboBox47 and comboBox49, then to
                    // comboNoWheel14, comboNoWheel18, comboNoWheel17, comboNoWheel16 and
                    // comboNoWheel15.
                    if (udpRecvBuf[3] == 0xFF && udpRecvBuf[4] == 0xFF)
                    {
                        comboBox28.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox28.SelectedIndex = 1;
                    }
                    if (udpRecvBuf[5] == 0xFF && udpRecvBuf[6] == 0xFF)
                    {
                        comboBox47.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox47.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[7] == 0xFF && udpRecvBuf[8] == 0xFF)
                    {
                        comboBox49.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox49.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[9] == 0xFF && udpRecvBuf[10] == 0xFF)
                    {
                        comboNoWheel14.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel14.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[11] == 0xFF && udpRecvBuf[12] == 0xFF)
                    {
                        comboNoWheel18.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel18.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[13] == 0xFF && udpRecvBuf[14] == 0xFF)
                    {
                        comboNoWheel17.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel17.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[15] == 0xFF && udpRecvBuf[16] == 0xFF)
                    {
                        comboNoWheel16.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel16.SelectedIndex = 1;
                    }

                    if (udpRecvBuf[17] == 0xFF && udpRecvBuf[18] == 0xFF)
                    {
                        comboNoWheel15.SelectedIndex = 0;
                    }
                    else
                    {
                        comboNoWheel15.SelectedIndex = 1;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取电流上报使能  异常" + exp.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 3 registers at CURRENTDATA with the same layout as GetVoltageModeEnable. The first
        /// register selects the comboBox37 entry, and the other two are shown in textBox59 and
        /// textBox57.
        /// </summary>
        private bool GetCurrentModeEnable()    //获取电流上报数据
        {
            try
            {
                int var_Add = 0x03;
                byte sendCount = (byte)(var_Add);
                byte[] szBufResult = SendTrainCyclostyle(dev_addr, null, CURRENTDATA, 3, sendCount);
                UdpSendFunction(szBufResult);
                WaitRespondData(dev_addr, 0x03, 6, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Only a first register of exactly 0x0001 selects index 0. Every other value
                    // selects index 1.
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x01)
                    {
                        comboBox37.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox37.SelectedIndex = 1;
                    }

                    // Both values are taken high byte first and shown in decimal without scaling.
                    this.textBox59.Text = ((udpRecvBuf[5] * 256) + udpRecvBuf[6]).ToString();
                    this.textBox57.Text = ((udpRecvBuf[7] * 256) + udpRecvBuf[8]).ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取电流上报数据 异常" + exp.Message.ToString());
                return false;
            }
        }

        /*************************************************/
        private bool GetMicoComplationInformation()   //获取通讯模块版本
        {
            // Reads 30 registers at MICOCOMPLATION as 60 characters of text, strips line breaks,
            // and shows the result in MicoComplation. The box is left empty on any failure.
            try
            {
                byte[] szBufResult = AskParmeterFucntion(dev_addr, 0x03, MICOCOMPLATION, 30);
                UdpSendFunction(szBufResult);
                // Waits 200 longer than the other reads for this 60-byte reply.
                WaitRespondData(dev_addr, 0x03, 2 * 30, WatiTime + 200);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Clears the box before decoding, so a failed decode never leaves the previous
                    // version text on show.
                    MicoComplation.Text = "";
                    string temp = "";
                    int satrt = 0;
                    // If the first data byte is CR (13) or the second is LF (10), reading starts
                    // one byte later. For a reply beginning "\r\nAB…", the skip drops the '\r',
                    // and the '\n' is removed by the Replace calls below.
                    if (udpRecvBuf[3] == 13 || udpRecvBuf[4] == 10)
                    {
                        satrt = 1;
                    }
                    for (int i = satrt; i < (2 * 30); i++)
                    {
                        // Zero bytes are not filtered out and go into the text as characters.
                        temp += Convert.ToChar(udpRecvBuf[3 + i]).ToString();
                    }
                    // Removes every CR and LF anywhere in the text, not only the leading ones.
                    temp = temp.Replace("\r", "");
                    temp = temp.Replace("\n", "");
                    LoadTextBoxText(MicoComplation, temp);
                    return true;
                }
                else
                {
                    // Also clears the box through LoadTextBoxText when the CRC check fails.
                    LoadTextBoxText(MicoComplation, "");
                    return false;
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取通讯模块版本 异常" + exp.Message.ToString());
                // On an exception the box is cleared as well, after the message is logged.
                LoadTextBoxText(MicoComplation, "");
                return false;
            }
        }

    }
}
