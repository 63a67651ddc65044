/*
 * Sends configuration values from the form's controls and fields to a device over the serial or
 * Ethernet link, then waits for the device to acknowledge. Each setter reads a control or field
 * and packs the value into a payload byte array: numbers go high byte first, and text is
 * zero-padded into a fixed buffer. The payload, the device address and a register constant go to
 * one of the frame builders, the frame goes to SendDataToSerialPort, and a WaitRespondData
 * overload is then called. The wait methods poll the shared response buffer and ReceiveLen, which
 * nothing here writes, in 10 ms sleeps, so they block the calling thread until a match or the
 * timeout. Failures and exceptions are only reported through Printf, so the setters give callers
 * no result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Net.Sockets;
using System.Runtime.InteropServices; //for Dllimport
using System.Xml.Serialization;


using System.Windows.Forms.DataVisualization.Charting;
using System.Media;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        /// <summary>
        /// 串口或者以太网 有返回数据包
        /// </summary>
        private bool WaitRespondData(int headAddress, int FucntionNumber, int DataLen, int TimeNumber)
        {
            // Returns true only when the address, function code and data-length byte all match and
            // ReceiveLen equals DataLen + 5, which is the three leading bytes, the data and two
            // more bytes. With DataLen 4, the reply must be exactly 9 bytes long.
            try
            {
                int i = 0;
                while (i < TimeNumber)   //循环等待串口的反馈信息
                {
                    // Nothing in this method writes response or ReceiveLen, so a match can only
                    // appear if they are refreshed elsewhere during the 10 ms sleeps below.
                    if ((response[0] == headAddress) && (response[1]
                        == FucntionNumber) && (response[2] == DataLen)
                            && (ReceiveLen == (DataLen + 5)))
                    {
                        return true;
                    }
                    else if ((response[1] == 131) || (response[1] == 144))
                    {
                        // A function byte of 131 or 144, which are 0x03 and 0x10 with the high bit
                        // set, ends the wait at once with false instead of waiting out the
                        // timeout.
                        return false;
                    }
                    else if (comport_opend == false)
                    {
                        // A closed port also ends the wait early, because no reply can arrive on
                        // it.
                        return false;
                    }
                    System.Threading.Thread.Sleep(10);
                    // i counts elapsed milliseconds roughly, so TimeNumber 1000 allows about 100
                    // polls; the time each check itself takes is not counted.
                    i += 10;
                }
                // On timeout, both branches return false, whether or not any bytes were received.
                if (ReceiveLen == 0)
                    return false;
                else
                {

                    return false;

                }
            }
            catch (System.Exception)
            {
                // Any exception while reading the buffer, such as an index past its end, is
                // treated the same as no reply.
                return false;
            }

        }

        /// <summary>
        /// 串口或者以太网 有返回数据包
        /// </summary>
        private bool WaitRespondData(int headAddress, int FucntionNumber, int TimeNumber) //串口或者以太网 有返回数据包
        {

            // Looser form that accepts any reply whose first two bytes are the address and the
            // function code, with no length check. The setters below call it with 0x10 and
            // WatiTime.
            try
            {
                int i = 0;
                while (i < TimeNumber)   //循环等待串口的反馈信息
                {
                    if ((response[0] == headAddress) && (response[1]
                        == FucntionNumber))
                    {
                        return true;
                    }
                    else if ((response[1] == 131) || (response[1] == 144))
                    {
                        // The same two function bytes, 131 and 144, fail fast here as in the
                        // length-checked overload.
                        return false;
                    }



                    System.Threading.Thread.Sleep(10);
                    i += 10;
                }


                // This overload does not check comport_opend, so with a closed port it waits the
                // full TimeNumber before returning false.
                return false;
            }
            catch (System.Exception)
            {
                // Of the four wait methods, only this one logs when an exception is caught.
                Printf("\r\n WaitRespondData ERR");
                return false;

            }


        }

        /// <summary>
        /// 串口或者以太网 有返回数据包
        /// </summary>
        private bool WaitRespondDataLen(int headAddress, int FucntionNumber, int len, int TimeNumber)
        {
            // Matches on address, function code and the exact total length len. If nothing has
            // arrived once i passes timeMax, it gives up early: TimeNumber 2000 gives timeMax 300,
            // so an empty buffer ends the wait at i = 310, and TimeNumber 200 gives timeMax 100,
            // ending at i = 110.
            try
            {
                int i = 0;
                int timeMax = TimeNumber > 300 ? 300 : 100;
                while (i < TimeNumber)   //循环等待串口的反馈信息
                {
                    if (
                        (response[0] == headAddress) 
                        && (response[1] == FucntionNumber)
                        && (ReceiveLen == len)
                       )
                    {
                        // A partial or non-matching reply keeps ReceiveLen above 0, so the early
                        // exit no longer applies and the loop runs to the full TimeNumber.
                        return true;
                    }
                    else if ((i > timeMax) && (ReceiveLen == 0))
                    {
                        return false;
                    }

                    System.Threading.Thread.Sleep(10);
                    i += 10;
                }
                i = 0;

                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// 串口或者以太网 有返回数据包
        /// </summary>
        private bool WaitRespondData(int headAddress, int TimeNumber) //串口或者以太网 有返回数据包
        {

            // Checks only the address byte, so any reply from that device counts, whatever its
            // function code. The early give-up works as in WaitRespondDataLen but with 400 or 200:
            // TimeNumber 1000 gives timeMax 400, so an empty buffer ends the wait at i = 410.
            try
            {
                int i = 0;
                int timeMax = TimeNumber > 400 ? 400 : 200;
                while (i < TimeNumber)   //循环等待串口的反馈信息
                {
                    if ((response[0] == headAddress))
                    {
                        return true;
                    }
                    else if ((i > timeMax) && (ReceiveLen == 0))
                    {
                        return false;
                    }
                    System.Threading.Thread.Sleep(10);
                    i += 10;
                }


                return false;
            }
            catch (System.Exception)
            {
                return false;

            }


        }

        /// <summary>
        /// 未打开串口
        /// </summary>
        public bool NotOpenPort()
        {
            // Returns true when the port is not open, so a caller can return before building a
            // frame. It also prints the notice itself.
            if (comport_opend == false)
            {
                Printf("未打开串口\r\n");
                return true;
            }
            else
            {
                return false;
            }
        }

        //波特率 校验位 停止位 设置
        private void rs485_uart_set()
        {
            // Only this setter and the device-name setter check the port first; the other setters
            // send without checking.
            try
            {
                // Indexed by rs485_baud.SelectedIndex, so the combo box items must stay in the
                // same order as these 11 entries. An index of -1, or one past the end, throws and
                // is reported by the catch below.
                int[] baudratetable1 = { MB_MAX_LENGTH, 2400, 4800, SUBSCRIBETOPIC, 14400, 19200, reomteDoControlDelay, 56000, 57600, 115200, 230400 };

                if (NotOpenPort()) return;
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                // The command byte 16 is 0x10, the same function code the reply is checked against
                // after sending; the setters that use CommandArrangeFunction pass length directly
                // instead.
                byte command = (byte)length;

                //组帧  波特率 校验位 停止位
                byte[] AddressData = new byte[4];
                // The baud rate goes out as three bytes, high first, and each cast keeps only the
                // low 8 bits. For 115200 (0x01C200): 115200 / 0x10000 = 1, 115200 / 0x100 = 450,
                // which casts to 0xC2, and 115200 % 0x100 = 0.
                AddressData[0] = (byte)(baudratetable1[rs485_baud.SelectedIndex] / 0x10000);
                AddressData[1] = (byte)(baudratetable1[rs485_baud.SelectedIndex] / 0x100);
                AddressData[2] = (byte)(baudratetable1[rs485_baud.SelectedIndex] % 0x100);
                // Byte 3 packs the framing. Bits 3-4 come from the parity index: 2 gives 0x18, 1
                // gives 0x08, and any other index leaves them 0. Bit 2 is set for stop index 1.
                // Bits 0-1 are 3 for data index 1 and 2 otherwise. Parity 1, stop 1, data 1 gives
                // 0x0F.
                if (rs485_parity.SelectedIndex == 2)
                {
                    AddressData[3] = (byte)((byte)0x3 << 3);
                }
                else if (rs485_parity.SelectedIndex == 1)
                {
                    AddressData[3] = (byte)((byte)0x1 << 3);
                }
                if (rs485_stop.SelectedIndex == 1)
                {
                    AddressData[3] |= (byte)((byte)0x1 << 2);

                }
                if (rs485_data.SelectedIndex == 1)
                {
                    AddressData[3] |= (byte)((byte)0x3);
                }
                else
                {
                    AddressData[3] |= (byte)((byte)0x2);
                }

                byte[] sendCommand;

                // The count 2 is half the 4-byte payload; every SendTrainCyclostyle call in this
                // file passes half its payload length in bytes.
                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, UART_CFG, 2, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                // A failed wait is only logged; the device's settings are not read back to
                // confirm.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置串口参数 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置串口参数 异常：" + err.Message.ToString());
            }

        }

        //工作模式设置
        private void rs485_mode_set()
        {
            try
            {
                // The text is parsed before any frame is built, so non-numeric text throws
                // FormatException and nothing is sent. The parsed value stays in
                // rtu_rs485_mode_pre even if the send later fails.
                rtu_rs485_mode_pre = System.Convert.ToInt32(rs485_mode.Text.Trim());
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  端口模式
                byte[] AddressData = new byte[2];
                // Sent as a 16-bit value, high byte first: 1 becomes 0x00 0x01 and 300 becomes
                // 0x01 0x2C. Above 65535, the high cast keeps only the low 8 bits of the quotient.
                AddressData[0] = (byte)(rtu_rs485_mode_pre / 0x100);
                AddressData[1] = (byte)(rtu_rs485_mode_pre % 0x100);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MASTER_SLAVE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 485模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 485模式 异常：" + err.Message.ToString());
            }
        }

        //输出保持状态设置

        private void rtu_output_status_set()
        {
            try
            {
                // Same parse-then-pack as the 485 mode, stored in rtu_output_status_pre. The text
                // is not trimmed here, though Convert.ToInt32 accepts surrounding white space.
                rtu_output_status_pre = System.Convert.ToInt32(output_status.Text);
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧
                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(rtu_output_status_pre / 0x100);
                AddressData[1] = (byte)(rtu_output_status_pre % 0x100);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, REBOOT_SETTING, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 输出保持状态 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 输出保持状态 异常：" + err.Message.ToString());
            }
        }




        //设备地址设置

        private void rtu_dev_addr_set()
        {
            try
            {
                // The new address is packed high byte first and sent to the current dev_addr, so
                // the device must still answer on its old address.
                int temp = System.Convert.ToInt32(modbus_addr.Text);
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧
                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(temp / 0x100);
                AddressData[1] = (byte)(temp % 0x100);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MODBUS_ADDR, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 MODBUS地址 错误：");
                    return;
                }
                // modbusid and comboBox_dev change only after a matching reply; the combo box is
                // left holding the single new address, selected. This method does not change
                // dev_addr.
                modbusid = temp;
                string str = temp.ToString();
                comboBox_dev.Items.Clear();
                AddComboBoxItem(comboBox_dev, str);
                comboBox_dev.SelectedIndex = 0;
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 MODBUS地址 异常：" + err.Message.ToString());
            }
        }
        //设置TCPModbus使能 comboBox50
        private void SetTCPModbus()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;
                byte[] AddressData = new byte[2];
                // Index 0 sends 0, and any other index, including -1 for no selection, sends 1.
                if (comboBox50.SelectedIndex == 0)
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x00;
                }
                else
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x01;
                }

                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, TCPMODBUSEn, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    // On failure the method only logs; no later step depends on the result.
                    Printf("\r\n 设置 设置TCPModbus使能 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置TCPModbus使能 异常" + err.Message.ToString() + "\r\n");
            }
        }

        //设置透传模式
        private void SetTrasMode()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  透传模式
                byte[] AddressData = new byte[2];
                AddressData[0] = 0x00;
                // The combo box index goes out as the low byte, so reordering the items changes
                // the value sent. No selection (-1) becomes 0xFF through the unchecked cast.
                AddressData[1] = (byte)comboBox52.SelectedIndex;

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, TransMode, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 透传模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 透传模式 异常：" + err.Message.ToString());
            }
        }


        //设备名称设置
        private void rtu_dtu_Devname_set()
        {
            try
            {
                if (NotOpenPort()) return;
                // The trimmed text is written back to the box, so the box shows exactly what is
                // sent.
                textBox_devname2.Text = textBox_devname2.Text.Trim();

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  设备名称

                byte[] AddressData = new byte[60];

                // Encoded with the system default encoding into a zero-filled 60-byte buffer, so
                // any bytes after the text stay 0. Text longer than 60 bytes makes CopyTo throw;
                // this is caught and logged, and nothing is sent.
                byte[] TempByte = System.Text.Encoding.Default.GetBytes(textBox_devname2.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DEVICE_NAME, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 设备名称 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 设备名称 异常：" + err.Message.ToString());
            }
        }

        //设置远程控制DO延时
        private void SetDoDelay()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;
                byte[] AddressData = new byte[6];
                byte[] tempData = new byte[4];
                // BitConverter returns the int in machine byte order; on a little-endian machine
                // the reversal below puts it high byte first, so 1000 (0x000003E8) becomes 00 00
                // 03 E8. A 0 byte and the comboBox51 index follow, making 6 bytes, sent as count
                // 3.
                tempData = BitConverter.GetBytes(System.Convert.ToInt32(textBox123.Text.Trim()));
                AddressData[0] = tempData[3];
                AddressData[1] = tempData[2];
                AddressData[2] = tempData[1];
                AddressData[3] = tempData[0];
                AddressData[4] = 0x00;
                AddressData[5] = (byte)comboBox51.SelectedIndex;

                byte[] sendCommand = SendTrainCyclostyle(dev_addr, AddressData, reomteDoControlDelay, 3, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 远程控制DO延时 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 远程控制DO延时 异常：" + err.Message.ToString());
            }
        }
        //设置 注册包模式
        private void rtu_reg_mode_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  注册包模式

                byte[] AddressData = new byte[2];
                AddressData[0] = 0x00;
                // Index-as-low-byte packing as for the transparent mode, including 0xFF for no
                // selection.
                AddressData[1] = (byte)comboBox_reg.SelectedIndex;

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_ID_MODE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 注册包模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 注册包模式 异常：" + err.Message.ToString());
            }
        }

        //注册包长度设置
        private void rtu_reg_dataLEN_set()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  注册包长度
                byte[] AddressData = new byte[2];
                // registerLen is a field set elsewhere; only its low 16 bits are sent, high byte
                // first, so 260 gives 0x01 0x04.
                AddressData[1] = (byte)registerLen;
                AddressData[0] = (byte)(registerLen / 0x100);
                byte[] sendCommand;

                sendCommand = CommandArrangeFunction(dev_addr, length, DTU_ID_DATALENGTH, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置注册包长度 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置注册包长度 异常：" + err.Message.ToString());
            }
        }
        //注册包内容设置
        private void rtu_reg_data_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  注册包内容

                byte[] AddressData_old = new byte[60];



                byte[] AddressData = new byte[60];

                // rtu_reg_data_pre is read from a field, not a control, so it must be set before
                // this call. The 60-byte array allocated above is replaced by the encoded bytes
                // here.
                AddressData_old = System.Text.Encoding.Default.GetBytes(rtu_reg_data_pre); //字符串转数组

                // With checkBox1 ticked, the bytes come from MyConvert.StringToHex, whose result
                // replaces the zero-filled buffer. Otherwise the text is copied into 60
                // zero-filled bytes, and text over 60 bytes throws before anything is sent.
                if (checkBox1.Checked)
                {   //十六进制
                    AddressData = MyConvert.StringToHex(AddressData_old, rtu_reg_data_pre.Length);
                }
                else
                {
                    Array.Copy(AddressData_old, 0, AddressData, 0, AddressData_old.Length);
                }


                // Count 30 is half of the 60-byte buffer.
                byte[] sendCommand = CommandArrangeFunctionLastAddZero
                    (dev_addr, length, DTU_ID_DATA, AddressData, 30); //数据传送函数形成指令

                SendDataToSerialPort(sendCommand);


                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置注册包内容 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置注册包内容 异常：" + err.Message.ToString());
            }
        }
        //SOCKET工作模式
        private void rtu_dtu_tcpOrudp_set()
        {
            try
            {
                int temp;
                // The index comes from GetComboBoxSelectedIndex and is sent as the low byte with a
                // zero high byte.
                temp = GetComboBoxSelectedIndex(comboBox53);

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[2];  //UDP和TCP公用的信号
                AddressData[0] = 0;
                AddressData[1] = (byte)temp;
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, UDP_en, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 SOCKET 工作模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n SOCKET 工作模式 异常：" + err.Message.ToString());
            }
        }
        //目标服务器地址 设置
        private void rtu_dtu_ip_set()
        {
            try
            {
                // The server address is trimmed, written back and sent as a fixed 60-byte text
                // field, with the same limit as the device name.
                dtu_ip.Text = dtu_ip.Text.Trim();

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧

                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(dtu_ip.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, TCP_ADDRESS, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");

                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 目标服务器地址 异常：" + err.Message.ToString());
            }
        }
        //目标服务器端口号 设置
        private void rtu_dtu_port_set()
        {
            try
            {
                dtu_port.Text = dtu_port.Text.Trim();
                // The port is parsed from the trimmed text and kept in rtu_port_pre. 502 goes out
                // as 0x01 0xF6: 502 / 256 = 1, and the low byte is 246.
                rtu_port_pre = System.Convert.ToInt32(dtu_port.Text);
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  POrt

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(rtu_port_pre / 256);
                AddressData[1] = (byte)(rtu_port_pre);

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, TCP_PORT, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 目标服务器地址 异常：" + err.Message.ToString());
            }
        }




        //设置心跳时间
        private void rtu_dtu_HeartTime_set()
        {
            try
            {

                HeartTime.Text = HeartTime.Text.Trim();
                // HeartTime_Text is the value actually parsed, so it is refreshed from the box
                // first.
                HeartTime_Text = HeartTime.Text;

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  Heart

                byte[] AddressData = new byte[2];

                
                    // The shift and mask give the same bytes as the / and % used elsewhere for
                    // non-negative values: 60 becomes 0x00 0x3C.
                    int CycleTime = System.Convert.ToInt32(HeartTime_Text);
                    AddressData[1] = (byte)(CycleTime & 0xff);
                    AddressData[0] = (byte)(CycleTime >> 8);
                
                byte[] sendCommand;

                sendCommand = CommandArrangeFunction(dev_addr, length, DTU_HEARTTIME, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳时间 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳时间 异常：" + err.Message.ToString());
            }
        }

        //心跳包长度设置
        private void rtu_dtu_HeartDataLen_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  心跳包长度
                byte[] AddressData = new byte[2];
                // HeartDataLen is a field set elsewhere and is packed like registerLen.
                AddressData[1] = (byte)HeartDataLen;
                AddressData[0] = (byte)(HeartDataLen / 0x100);
                byte[] sendCommand;

                sendCommand = CommandArrangeFunction(dev_addr, length, DTU_HEARTDATALENGTH, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳包长度 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳包长度 异常：" + err.Message.ToString());
            }
        }


        //心跳包内容设置
        private void rtu_dtu_HeartData_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  心跳包内容

                byte[] AddressData_old = new byte[60];



                byte[] AddressData = new byte[60];

                // HeartData_Text is a field, not a control. checkBox2 chooses between StringToHex
                // and the plain 60-byte copy, as for the register packet content.
                AddressData_old = System.Text.Encoding.Default.GetBytes(HeartData_Text); //字符串转数组

                if (checkBox2.Checked)
                {   //十六进制
                    AddressData = MyConvert.StringToHex(AddressData_old, HeartData_Text.Length);
                }
                else
                {
                    Array.Copy(AddressData_old, 0, AddressData, 0, AddressData_old.Length);
                }

                
                byte[] sendCommand = CommandArrangeFunctionLastAddZero
                    (dev_addr, length, DTU_HEARTDATA, AddressData, 30); //数据传送函数形成指令

                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳包 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳包 异常：" + err.Message.ToString());
            }
        }
        //设置云模式
        private void rtu_cloudmode_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  云模式

                byte[] AddressData = new byte[2];
                AddressData[0] = 0x00;
                // The comboBox_cloud index is sent as the low byte.
                AddressData[1] = (byte)comboBox_cloud.SelectedIndex;

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_CLOUD_MODE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳包 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳包 异常：" + err.Message.ToString());
            }
        }
        //云账号设置
        private void rtu_cloudid_set()
        {
            try
            {

                // The cloud account is trimmed, written back and sent as a fixed 60-byte text
                // field.
                CloudID.Text = CloudID.Text.Trim();


                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  云账号

                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(CloudID.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_CLOUD_ID, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 云账号 错误：");

                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置云账号 异常：" + err.Message.ToString());
            }
        }
        //云密码设置
        private void rtu_cloudpwd_set()
        {
            try
            {
                // The cloud password is packed the same way, into 60 zero-filled bytes, and longer
                // text throws before sending.
                CloudPassword.Text = CloudPassword.Text.Trim();


                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                //组帧  云密码

                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(CloudPassword.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_CLOUD_PASSWORD, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 云密码 错误：");

                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 云密码 异常：" + err.Message.ToString());
            }
        }
        //SSL模式添加
        private void SetSSLEMode()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;
                byte[] AddressData = new byte[2];
                // Same 0 or 1 mapping as the TCP Modbus switch: index 0 sends 0, and any other
                // index sends 1.
                if (comboBox41.SelectedIndex == 0)
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x00;
                }
                else
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x01;
                }

                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, MQTTSSL, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置MQTTSSL状态 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置MQTTSSL状态 异常" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Sends the MQTTEnable index as a 16-bit value. Convert.ToByte is checked, unlike the
        /// casts in other setters, so no selection (-1) shifts to -1 and throws OverflowException;
        /// this is caught and logged, and nothing is sent.
        /// </summary>
        private void rtu_MQTTEnable_set()
        {
            try
            {
                int i = MQTTEnable.SelectedIndex;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = Convert.ToByte(i >> 8);
                AddressData[1] = Convert.ToByte(i & 0xff);



                byte[] sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MQTTADDRESSENABLE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT使能 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT使能 异常" + err.Message.ToString());
            }
        }
        //MQTT推送设置
        private void rtu_Push_set()
        {
            try
            {
                Push.Text = Push.Text.Trim();
                rtu_Push_Text = Push.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                int len = 0;
                // The field size depends on the label text being exactly "120字节版本". With it, len
                // is 60 and the buffer 120 bytes; otherwise len is 30 and the buffer 60 bytes. len
                // is then passed as the count, half the buffer.
                if (label170.Text == "120字节版本")
                {
                    len = 60;
                }
                else
                {
                    len = 30;
                }


                byte[] AddressData = new byte[KEY];

                char[] strs = rtu_Push_Text.ToCharArray();//取到子字符串

                byte[] TempByte = new byte[len * 2];

                // Each char goes through Convert.ToByte, which throws OverflowException for any
                // character above 255, so only single-byte characters can be sent.
                for (int i = 0; i < rtu_Push_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }
                // The two terminator bytes need the text to be at most the buffer size minus 2: 58
                // characters for 60 bytes, 118 for 120. Longer text throws before anything is
                // sent.
                TempByte[rtu_Push_Text.Length] = 0x00;
                TempByte[rtu_Push_Text.Length + 1] = 0x00;
                byte[] sendCommand = CommandArrangeFunctionLastAddZero(dev_addr, length, PUSHTOPIC, TempByte, len);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT推送 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT推送 异常" + err.Message.ToString());
            }
        }
        //MQTT订阅设置
        private void rtu_Subscribe_set()
        {
            try
            {
                Subscribe.Text = Subscribe.Text.Trim();
                rtu_Subscribe_Text = Subscribe.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                int len = 0;
                // Same size rule, keyed on label168, with the same character and length limits as
                // the push topic.
                if (label168.Text == "120字节版本")
                {
                    len = 60;
                }
                else
                {
                    len = 30;
                }
                char[] strs = rtu_Subscribe_Text.ToCharArray();//取到子字符串
                byte[] TempByte = new byte[len * 2];

                for (int i = 0; i < rtu_Subscribe_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }

                TempByte[rtu_Subscribe_Text.Length] = 0x00;
                TempByte[rtu_Subscribe_Text.Length + 1] = 0x00;

                byte[] sendCommand = CommandArrangeFunctionLastAddZero(dev_addr, length, SUBSCRIBETOPIC, TempByte, len);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT订阅 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT订阅 异常" + err.Message.ToString());
            }
        }

        //MQTTClientID设置
        private void rtu_ClientID_set()
        {
            try
            {
                // The client ID text is not trimmed, unlike the other MQTT fields.
                rtu_ClientID_Text = ClientIDText.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                char[] strs = rtu_ClientID_Text.ToCharArray();//取到子字符串
                // A 256-byte buffer allows at most 254 characters before the terminator writes go
                // out of range.
                byte[] TempByte = new byte[256];

                for (int i = 0; i < rtu_ClientID_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }
                TempByte[rtu_ClientID_Text.Length] = 0x00;
                TempByte[rtu_ClientID_Text.Length + 1] = 0x00;



                // The count passed to CommandArrangeFunction2 is the character count, not half the
                // buffer size.
                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, CLIENTID, TempByte, rtu_ClientID_Text.Length);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTTClientID 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTTClientID 异常" + err.Message.ToString());
            }
        }



        //MQTT密码设置
        private void rtu_MQTTPassword_set()
        {
            try
            {

                MQTTPassword.Text = MQTTPassword.Text.Trim();
                rtu_MQTTPassword_Text = MQTTPassword.Text;
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                char[] strs = rtu_MQTTPassword_Text.ToCharArray();//取到子字符串
                // A 100-byte buffer allows at most 98 characters, and Convert.ToByte rejects
                // characters above 255.
                byte[] TempByte = new byte[100];

                for (int i = 0; i < rtu_MQTTPassword_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }

                TempByte[rtu_MQTTPassword_Text.Length] = 0x00;
                TempByte[rtu_MQTTPassword_Text.Length + 1] = 0x00;



                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, MQTTPASSWORD, TempByte, rtu_MQTTPassword_Text.Length);
                SendDataToSerialPort(sendCommand);
                // The password reply gets WatiTime plus 2000 ms, longer than any other setter's
                // wait.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime + 2000))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT密码 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT密码 异常" + err.Message.ToString());
            }
        }

        //MQTT账户设置
        private void rtu_MQTTID_set()
        {
            try
            {

                MQTTID.Text = MQTTID.Text.Trim();
                rtu_MQTTID_Text = MQTTID.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                char[] strs = rtu_MQTTID_Text.ToCharArray();//取到子字符串
                // Same 100-byte limit of 98 single-byte characters as the password.
                byte[] TempByte = new byte[100];

                for (int i = 0; i < rtu_MQTTID_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }

                TempByte[rtu_MQTTID_Text.Length] = 0x00;
                TempByte[rtu_MQTTID_Text.Length + 1] = 0x00;


                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, MQTTUSERID, TempByte, rtu_MQTTID_Text.Length);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT账户 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT账户 异常" + err.Message.ToString());
            }
        }

        //MQTTPort设置
        private void rtu_MQTTPort_set()
        {
            try
            {
                MQTTPort.Text = MQTTPort.Text.Trim();
                rtu_MQTTPort_Text = MQTTPort.Text;

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                // The same text is parsed twice, once per byte: 1883 gives 0x07 0x5B.
                AddressData[0] = (byte)(Convert.ToInt32(rtu_MQTTPort_Text) / 0x100);
                AddressData[1] = (byte)Convert.ToInt32(rtu_MQTTPort_Text);


                byte[] sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MQTTPORT, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT端口 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT端口 异常" + err.Message.ToString());
            }
        }

        //MQTT服务器地址
        private void rtu_MqttAddress_set()
        {
            try
            {
                MqttAddress.Text = MqttAddress.Text.Trim();
                rtu_MqttAddress_Text = MqttAddress.Text;

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                char[] strs = rtu_MqttAddress_Text.ToCharArray();//取到子字符串
                // 100-byte buffer: at most 98 single-byte characters before the terminators
                // overflow it.
                byte[] TempByte = new byte[100];

                for (int i = 0; i < rtu_MqttAddress_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);
                }

                TempByte[rtu_MqttAddress_Text.Length] = 0x00;
                TempByte[rtu_MqttAddress_Text.Length + 1] = 0x00;

                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, MQTTADDRESS, TempByte, rtu_MqttAddress_Text.Length);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT地址 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT地址 异常" + err.Message.ToString());
            }
        }

        //设置发射功率
        private void SetLoRaPower()
        {
            try
            {
                textBox101.Text = textBox101.Text.Trim();
                // The parsed value is stored in IntLoRaPower before the range check, so a rejected
                // value stays in the field. Values above 65535 stop here with a message box before
                // any frame is built.
                IntLoRaPower = System.Convert.ToInt32(textBox101.Text);
                if (IntLoRaPower > 65535)
                {
                    MessageBox.Show("\r\n 功率应小于65535 ", "提示信息");
                    return;
                }
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                // 1000 becomes 0x03 0xE8.
                AddressData[0] = (byte)(IntLoRaPower / 0x100);
                AddressData[1] = (byte)(IntLoRaPower & 0xff);
                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, LoRa_Power, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置发射功率 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置发射功率 异常" + err.Message.ToString());
            }
        }

        //设置发射频率
        private void SetTxRadioFrequency()
        {
            try
            {
                textBox99.Text = textBox99.Text.Trim();
                // Same parse, store-then-check and two-byte packing as the power, kept in
                // IntLoRaTxFrequency.
                IntLoRaTxFrequency = System.Convert.ToInt32(textBox99.Text);
                if (IntLoRaTxFrequency > 65535)
                {
                    MessageBox.Show("\r\n 设置发射频率 应小于65535 ", "提示信息");
                    return;
                }
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(IntLoRaTxFrequency / 0x100);
                AddressData[1] = (byte)(IntLoRaTxFrequency & 0xff);
                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, LoRa_TxFrequency, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置发射频率 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置发射频率 异常" + err.Message.ToString());
            }
        }

        //设置接收频率
        private void SetRxRadioFrequency()
        {
            try
            {
                textBox97.Text = textBox97.Text.Trim();
                // Same as the transmit frequency, kept in IntLoRaRxFrequency.
                IntLoRaRxFrequency = System.Convert.ToInt32(textBox97.Text);
                if (IntLoRaRxFrequency > 65535)
                {
                    MessageBox.Show("\r\n 设置接收频率 应小于65535 ", "提示信息");
                    return;
                }
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(IntLoRaRxFrequency / 0x100);
                AddressData[1] = (byte)(IntLoRaRxFrequency & 0xff);
                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, LoRa_RxFrequency, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置接收频率 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置接收频率 异常" + err.Message.ToString());
            }
        }


        //加密使能
        private void SetEncryptEnabled()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                // Index 0 sends 1 and every other index sends 0, the reverse of the SSL and TCP
                // Modbus mappings.
                if (comboBox43.SelectedIndex == 0)
                {

                    AddressData[0] = 0x00;
                    AddressData[1] = 0x01;
                }
                else
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x00;
                }
                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, LoRa_EncryptEnable, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置加密使能 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置加密使能 异常" + err.Message.ToString());
            }
        }
    }
}
