/*
 * Lets the form find devices over UDP and read and write their settings with Modbus RTU-style
 * frames carried in UDP packets. Each request is built as address, function code, register address
 * and count, optional data, then a CRC16 stored low byte first, and is sent with UdpSendFunction.
 * Replies are read back from the shared udpRecvBuf and udpRecvIndex after WaitRespondData or a
 * timed pause. Several device operations call GetIntoAtMode before their Modbus traffic and ATO
 * afterwards. Background jobs are gated by the shared isThreadAlive flag, which their finally
 * blocks clear, so only one runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Diagnostics;
using System.Web;
using System.Globalization;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        #region Frm428函数

        /// <summary>
        /// Writes the fixed step-by-step setup procedure into the log text box through Printf, one
        /// line per step.
        /// </summary>
        private void cfg_flow_Click(object sender, EventArgs e)
        {
            Printf("\r\n一般操作流程：\r\n\r\n");
            Printf("1) 设备通过串口线连电脑\r\n");
            Printf("2) 点击“打开串口”右边的箭头\r\n");
            Printf("3) 选择正确的COM口\r\n");
            Printf("4) 选择波特率（默认9600）\r\n");
            Printf("5) 点击“打开串口”\r\n");
            Printf("6) 给设备上电\r\n");
            Printf("7) 查看是否有AT Ready上报\r\n");
            Printf("8) 如果上报是乱码，请重新选择波特率\r\n");
            Printf("9) 重新上电，查看是否有AT Ready上报\r\n");
            Printf("10) 如果上报有AT Ready，说明设备和PC串口通讯成功\r\n");
            Printf("11) 点击“进入配置状态”\r\n");
            Printf("12) 在左边填入需要配置的参数\r\n");
            Printf("13) 如果只有一个服务器，主服务器和备用服务器参数必须填一样\r\n");
            Printf("14) 点击“设置并保存所有参数”\r\n");
            Printf("15) 等待模块重启完成\r\n");
            Printf("16) 如果修改过串口参数，请重新选择波特率等参数\r\n");
            Printf("17) 点击“获取当前参数” 查看左边显示参数是否是配置的参数\r\n");
        }
        /// <summary>
        /// Process.Start hands the address to the shell, which opens it in the default browser.
        /// </summary>
        private void taobao_Click(object sender, EventArgs e)
        {
            Process.Start("https://shop.jalnonex.example");
        }
        private void userguide_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.jalnonex.example/download/GPRS/at/GPRS-DTU-350/GPRS-DTU-350_Datasheet.pdf");
        }
        private void fae_Click(object sender, EventArgs e)
        {
            MessageBox.Show("请添加微信号：jalnonex2950 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Empties the log box; any failure is written back to the log rather than thrown.
        /// </summary>
        private void clear_Click(object sender, System.EventArgs e)
        {
            try
            {
                LoadTextBoxText(textBox_comrev, "");
            }
            catch (Exception ex)
            {
                Printf("\r\n clear_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Central log writer used by every handler and worker in this form, including background
        /// threads; it appends to textBox_comrev via AddTextBoxText.
        /// </summary>
        public void Printf(string str)
        {
            try
            {
                AddTextBoxText(textBox_comrev, str);
            }
            catch (Exception ex)
            {
                // Falls back to a message box because logging the error through the same failing
                // text box would fail again.
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
                return;
            }
        }

        /// <summary>
        /// Sends the frame typed in com_send with a CRC16 appended, so the user enters the address,
        /// function and data only.
        /// </summary>
        private void send_Click(object sender, System.EventArgs e)
        {
            try
            {
                Encoding gb = Encoding.GetEncoding("GB2312");
                string comSendData = "";
                // Spaces are removed so the text can be typed as space-separated byte groups.
                comSendData = com_send.Text.Replace(" ", "");
                // Re-encodes the typed text from UTF-8 into GB2312 bytes before
                // MyConvert.StringToHex turns it into the frame bytes.
                byte[] comSendData_gbk = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(comSendData));
                byte[] SendData = Encoding.Default.GetBytes(com_send.Text);
                byte[] SendData2 = MyConvert.StringToHex(comSendData_gbk, comSendData_gbk.Length);
                // CRC16 covers every frame byte; the two extra slots in SendData3 receive it low
                // byte first, so a CRC of 0x1234 is appended as 0x34, 0x12.
                int nCrc16 = MyConvert.Crc16(SendData2, SendData2.Length);
                int totallen1 = SendData2.Length + 2;
                byte[] SendData3 = new byte[totallen1];
                SendData2.CopyTo(SendData3, 0);
                SendData3[totallen1 - 2] = (byte)(nCrc16 & 0xff);
                SendData3[totallen1 - 1] = (byte)(nCrc16 >> 8);
                // The receive buffer and its index are reset before sending so that the next reply
                // starts at offset 0 and is not mixed with older data.
                Array.Clear(udpRecvBuf, 0, udpRecvBuf.Length);
                udpRecvIndex = 0;
                UdpSendFunction(SendData3);
            }
            catch (Exception ex)
            {
                Printf("\r\n接收函数异常：" + ex.Message.ToString());
            }
        }
        private void ChangeSerialPortControlEnabled(bool state)
        {
        }
        private void OpenSerialPort()
        {
        }

        /// <summary>
        /// Starts the device search on a worker thread so the UI stays responsive during its
        /// multi-second wait.
        /// </summary>
        private void open_com_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is shared with the time-check and restart jobs; a search is
                // ignored while any of them runs, and FindEquipmentHandle clears the flag in its
                // finally block.
                if (isThreadAlive == true) {  return; }
                isThreadAlive = true;

                thdTrigger = new System.Threading.Thread(this.FindEquipmentHandle);

                thdTrigger.Start();
            }
            catch (System.Exception)
            {
                Printf("\r\n搜索设备 异常");
            }
       
        }

        /// <summary>
        /// Sends the search command, waits for replies to accumulate in udpRecvBuf, then splits the
        /// text into one chunk per device and parses each chunk's fields into a new EquipList_428
        /// shown by cEquipList.
        /// </summary>
        private void FindEquipmentHandle()
        {
            try
            {
                // The command is sent as plain AT text rather than as a Modbus frame.
                UdpSendData("at+tas\r\n");
                // Join with a 500 ms timeout on the listener thread serves as a pause while
                // replies arrive; five pauses give at least 2.5 s of listening time.
                this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                // If nothing has arrived yet, three more pauses are added, so the total wait is at
                // most 3 s with replies and 4.5 s without.
                if (udpRecvIndex == 0)
                {
                    this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                    this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                    this.thdUdpListen.Join(500); Printf("\r\n 搜索设备中...");
                }
                // The last pause also covers a device that replied late; after it, udpRecvIndex
                // marks the end of all received text.
                this.thdUdpListen.Join(500); Printf("\r\n 解析设备\r\n");
                // 将接收的数据转化为字符串
                string strRevData = System.Text.Encoding.UTF8.GetString(this.udpRecvBuf, 0, udpRecvIndex);
                // 获取每个托机特征参数
                string[] Delimiter = { "OK" };
                // Each device reply ends with "OK", so splitting on it gives one chunk per device;
                // empty pieces, such as the one after the final OK, are dropped.
                string[] subData = strRevData.Split(Delimiter, StringSplitOptions.RemoveEmptyEntries);
                // The list is sized to the chunk count, so index n walks the chunks in step with
                // eListArry.
                equipList = new EquipList_428(subData.Length);
                int n = 0;
                foreach (string DevData in subData)
                {
                    Match m;
                    //获取IP
                    Regex r = new Regex(@"\+EquipmentIP:(.*)\r\n");
                    m = r.Match(DevData);
                    if (m.Groups.Count == 2)
                    {
                        equipList.eListArry[n].eIp = m.Groups[1].Value.ToString();
                    }
                    //获取设备型号和版本信息
                    r = new Regex(@"\+EquipmentVersion:(.*)_V(.*)_D(\d*)");
                    // Line breaks are stripped first so the version pattern can span lines; group
                    // 1 is the model name, group 3 the digits after _D stored as eVersion, and
                    // group 2 is not used.
                    m = r.Match(DevData.Replace("\r\n", ""));
                    if (m.Groups.Count == 4)
                    {
                        // A "+CGMR:" prefix captured together with the name is removed.
                        string str = m.Groups[1].Value.ToString().Replace("+CGMR:", "");
                        equipList.eListArry[n].eName = str;
                        equipList.eListArry[n].eVersion = m.Groups[3].Value.ToString();
                    }
                    //获取mac值
                    r = new Regex(@"\+EquipmentMAC:(.*)-(.*)-(.*)-(.*)-(.*)-(.*)\r\n");
                    m = r.Match(DevData);
                    if (m.Groups.Count == 7)
                    {
                        // The six dash-separated parts are joined without separators, e.g.
                        // AA-BB-CC-DD-EE-FF becomes AABBCCDDEEFF.
                        equipList.eListArry[n].eMac = m.Groups[1].Value.ToString() + m.Groups[2].Value.ToString() + m.Groups[3].Value.ToString()
                            + m.Groups[4].Value.ToString() + m.Groups[5].Value.ToString() + m.Groups[6].Value.ToString();

                    }
                    //获取从机地址
                    r = new Regex(@"\+SlaveAddr:(\S+)");
                    // \S+ stops at the first whitespace, so the trailing \r\n is not part of the
                    // slave address.
                    m = r.Match(DevData);
                    if (m.Groups.Count == 2)
                    {
                        equipList.eListArry[n].eSlaveAddr = m.Groups[1].Value.ToString();
                    }

                    n++;
                }
                //将读取到的信息传给控件列表，进行控件渲染
                cEquipList.RefreshControl(equipList);
            }
            catch (Exception ex)
            {
                Printf("\r\n FindEquipmentHandle" + ex.Message.ToString());
                return;
            }
            finally
            {
                // Cleared in finally so a failed search still lets the next search or job start.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Toggles panel_comport_visible between true and false on each click.
        /// </summary>
        private void com_select_Click(object sender, System.EventArgs e)
        {
            if (!panel_comport_visible)
            {
                panel_comport_visible = true;
            }
            else if (panel_comport_visible)
            {
                panel_comport_visible = false;
            }
        }

        /// <summary>
        /// Static, so the parsed id is shared by every instance of this form.
        /// </summary>
        public static int modbusid;
        /// <summary>
        /// Parses comboBox_dev's text into modbusid; dev_addr, used by the frame builders, is set
        /// separately by the text-changed handler.
        /// </summary>
        private void getmodbusid()
        {
            try
            {
                // The device id is decimal, as GetIntoAtMode and the other handlers write it. Any
                // parse failure falls back to 0x11.
                modbusid = int.Parse(comboBox_dev.Text);
            }
            catch
            {
                modbusid = 0x11;
            }
        }
        #region sendtrain
        /// <summary>
        /// //常用的发送格式/写入多个线圈,写入多个寄存器.
        /// </summary>
        private byte[] CommandArrangeFunction(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int VariableLen)
        {
            try
            {
                //设备地址+功能码+2个寄存器地址+寄存器数据长度+数据+crcLo+crcHi
                int totallen = havingSendData.Length;
                // The frame is the 7 header bytes, the data and 2 CRC bytes; for 4 data bytes and
                // VariableLen 2 the frame is 13 bytes with the byte count 4 at offset 6.
                byte[] data = new byte[totallen + 9];
                data[0] = System.Convert.ToByte(addr); //设备地址
                data[1] = System.Convert.ToByte(FunctionNumber); //功能码
                data[2] = System.Convert.ToByte(RegisterNumber >> 8);//要操作的寄存器起始地址高字节
                data[3] = System.Convert.ToByte(RegisterNumber & 0xff);//要操作的寄存器起始地址低字节
                data[4] = 0x00;//要操作的寄存器数量高字节
                data[5] = System.Convert.ToByte(VariableLen);//要操作的寄存器数量低字节
                // The byte count is derived from VariableLen rather than from
                // havingSendData.Length, so the caller must keep the two consistent.
                data[6] = System.Convert.ToByte(VariableLen * 2);//写命令时带数据的字节数
                Array.Copy(havingSendData, 0, data, 7, totallen);

                //计算crc   设备地址+功能码+2个寄存器地址+寄存器数据长度+数据
                int nCrc16 = MyConvert.Crc16(data, data.Length - 2);
                data[data.Length - 2] = (byte)(nCrc16 & 0xff);
                data[data.Length - 1] = (byte)(nCrc16 >> 8);
                return data;
            }
            catch (Exception s)
            {
                // Convert.ToByte throws OverflowException for values outside 0 to 255, such as an
                // address above 255; the caller then gets a 1-byte array instead of a frame.
                byte[] rdata = new byte[1];
                Printf("@@@@@@@@@@@@@@@@@@@@\r\n" + s.ToString() + "\r\n");
                return rdata;
            }
        }
        //写入多个寄存器，带字符串这种可变长度

        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8VariableLen)
        {
            try
            {
                int len = 0;
                // The data length is rounded up to an even count to fill whole registers and 2
                // more bytes are added; 5 becomes 8 (4 registers) and 4 becomes 6 (3 registers).
                if (U8VariableLen % 2 != 0)
                {
                    U8VariableLen++;
                    U8VariableLen += 2; /*地址的长度*/
                    len = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen += 2;
                    len = U8VariableLen / 2;
                }

                // The frame is 7 header bytes, the padded length and 2 CRC bytes, so 8 padded
                // bytes give 17 bytes.
                byte[] data = new byte[U8VariableLen + 9];
                data[0] = System.Convert.ToByte(addr); //设备地址
                data[1] = System.Convert.ToByte(FunctionNumber); //功能码
                data[2] = System.Convert.ToByte(RegisterNumber >> 8);//要操作的寄存器起始地址高字节
                data[3] = System.Convert.ToByte(RegisterNumber & 0xff);//要操作的寄存器起始地址低字节
                data[4] = 0x00;//要操作的寄存器数量高字节
                data[5] = System.Convert.ToByte(len);//要操作的寄存器数量低字节
                data[6] = System.Convert.ToByte(U8VariableLen);
                // Copies the padded length, so havingSendData must hold at least that many bytes;
                // a shorter array makes Array.Copy throw and the 1-byte error result is returned.
                Array.Copy(havingSendData, 0, data, 7, U8VariableLen);

                //计算crc   设备地址+功能码+2个寄存器地址+寄存器数据长度+数据
                int nCrc16 = MyConvert.Crc16(data, data.Length - 2);
                data[data.Length - 2] = (byte)(nCrc16 & 0xff);
                data[data.Length - 1] = (byte)(nCrc16 >> 8);
                return data;
            }
            catch (Exception s)
            {
                byte[] rdata = new byte[1];
                Printf("\r\nCommandArrangeFunction2" + s.ToString() + "\r\n");
                return rdata;
            }
        }

        /// <summary>
        /// Same framing as the overload above, but the padded byte length is capped at MaxLen.
        /// </summary>
        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8VariableLen, int MaxLen)
        {
            try
            {
                int len = 0;
                if (U8VariableLen % 2 != 0)
                {
                    U8VariableLen++;
                    U8VariableLen += 2; /*地址的长度*/
                    len = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen += 2;
                    len = U8VariableLen / 2;
                }

                // With U8VariableLen 40 and MaxLen 32 the padded 42 is cut to 32 and the register
                // count to 16; an odd MaxLen rounds the register count down.
                if (U8VariableLen > MaxLen)
                {
                    U8VariableLen = MaxLen;
                    len = U8VariableLen / 2;
                }

                byte[] data = new byte[U8VariableLen + 9];
                data[0] = System.Convert.ToByte(addr); //设备地址
                data[1] = System.Convert.ToByte(FunctionNumber); //功能码
                data[2] = System.Convert.ToByte(RegisterNumber >> 8);//要操作的寄存器起始地址高字节
                data[3] = System.Convert.ToByte(RegisterNumber & 0xff);//要操作的寄存器起始地址低字节
                data[4] = 0x00;//要操作的寄存器数量高字节
                data[5] = System.Convert.ToByte(len);//要操作的寄存器数量低字节
                data[6] = System.Convert.ToByte(U8VariableLen);
                Array.Copy(havingSendData, 0, data, 7, U8VariableLen);

                //计算crc   设备地址+功能码+2个寄存器地址+寄存器数据长度+数据
                int nCrc16 = MyConvert.Crc16(data, data.Length - 2);
                data[data.Length - 2] = (byte)(nCrc16 & 0xff);
                data[data.Length - 1] = (byte)(nCrc16 >> 8);
                return data;
            }
            catch (Exception s)
            {
                byte[] rdata = new byte[1];
                Printf("\r\nCommandArrangeFunction2" + s.ToString() + "\r\n");
                return rdata;
            }
        }

        /// <summary>
        /// //常用的发送格式/写入多个线圈,写入多个寄存器.
        /// </summary>
        private byte[] CommandArrangeFunctionLastAddZero(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int RegisterLen)
        {
            try
            {
                //设备地址+功能码+2个寄存器地址+寄存器数据长度+数据+crcLo+crcHi
                int totallen = havingSendData.Length;

                // Here the frame is sized from RegisterLen, not from the data, so for RegisterLen
                // 4 and 5 data bytes the last 3 data bytes stay zero, because a new byte array
                // starts zeroed.
                byte[] data = new byte[RegisterLen * 2 + 9];
                data[0] = System.Convert.ToByte(addr); //设备地址
                data[1] = System.Convert.ToByte(FunctionNumber); //功能码
                data[2] = System.Convert.ToByte(RegisterNumber >> 8);//要操作的寄存器起始地址高字节
                data[3] = System.Convert.ToByte(RegisterNumber & 0xff);//要操作的寄存器起始地址低字节
                data[4] = 0x00;//要操作的寄存器数量高字节
                data[5] = System.Convert.ToByte(RegisterLen);//要操作的寄存器数量低字节
                data[6] = System.Convert.ToByte(RegisterLen * 2);//写命令时带数据的字节数
                // All of havingSendData is copied at offset 7; data longer than RegisterLen * 2
                // runs into the CRC slots, which are then overwritten.
                Array.Copy(havingSendData, 0, data, 7, totallen);

                //计算crc   设备地址+功能码+2个寄存器地址+寄存器数据长度+数据
                int nCrc16 = MyConvert.Crc16(data, data.Length - 2);
                data[data.Length - 2] = (byte)(nCrc16 & 0xff);
                data[data.Length - 1] = (byte)(nCrc16 >> 8);
                return data;
            }
            catch (Exception s)
            {
                byte[] rdata = new byte[1];
                Printf("\r\n CommandArrangeFunction2" + s.ToString() + "\r\n");
                return rdata;
            }
        }

        /// <summary>
        /// 常用读命令的发送格式/读内容
        /// </summary>
        private byte[] AskParmeterFucntion(int addr, int FunctionNumber, int RegisterNumber, int ReadLen)
        {
            try
            {
                // A read request is always 8 bytes: address, function, 2-byte start register,
                // 2-byte count and CRC.
                byte[] data = new byte[8];
                data[0] = System.Convert.ToByte(addr); //单个设备设为0
                data[1] = System.Convert.ToByte(FunctionNumber); //功能码
                data[2] = System.Convert.ToByte(RegisterNumber >> 8);//要操作的寄存器起始地址高字节
                data[3] = System.Convert.ToByte(RegisterNumber & 0xff);//要操作的寄存器起始地址低字节
                // The register count is written high byte first, so ReadLen 300 becomes 0x01,
                // 0x2C.
                data[4] = System.Convert.ToByte(ReadLen >> 8);
                data[5] = System.Convert.ToByte(ReadLen & 0xff);
                int nCrc16 = MyConvert.Crc16(data, data.Length - 2);
                data[data.Length - 2] = (byte)(nCrc16 & 0xff);
                data[data.Length - 1] = (byte)(nCrc16 >> 8);

                return data;
            }
            catch (Exception s)
            {
                byte[] rdata = new byte[1];
                Printf("@\r\n CommandArrangeFunction2" + s.ToString() + "\r\n");
                return rdata;
            }
        }

        #endregion

        #region MODBUS基础功能
        /// <summary>
        /// 读取设备当前时间
        /// </summary>
        private void ReadCurrentTime()
        {
            // The device must be in configuration mode before its time registers answer; on
            // failure the method returns before reaching the try block.
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                // Receives the data bytes of the reply; 4 registers give 8 bytes, of which the
                // first 6 are used.
                byte[] usartReadLen = new byte[VOLTAGE];

                // Reads 4 registers starting at TIME_NORMAL; false means no reply or a reply that
                // failed length, header or CRC checks, and the time label is left unchanged.
                if (!readModBusAddress(4, TIME_NORMAL, ref usartReadLen))
                {
                    return;
                }
                // Each time byte holds two BCD digits, so its hex text is the decimal value:
                // minute byte 0x45 prints as "45".
                string yearData = usartReadLen[0].ToString("X2");
                // The year byte gives only the last two digits, so 2000 is added after parsing its
                // BCD text as decimal.
                int year = 2000 + int.Parse(yearData);
                label_time.Text = year.ToString() + "-" + usartReadLen[1].ToString("X2") + "-"
                    + usartReadLen[2].ToString("X2") + " " + usartReadLen[3].ToString("X2") + ":" + usartReadLen[4].ToString("X2") + ":" + usartReadLen[5].ToString("X2");
                // Leaves configuration mode; a failure is only logged because the time has already
                // been shown.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch (Exception s)
            {
                Printf("\r\n 读取485模式 异常：" + s.Message.ToString());
            }
            finally
            {
                // Clears the shared job flag whether the read succeeded, failed or threw.
                isThreadAlive = false;
            }
        }
        //注意：当读取字符串的时候，认为收到数据就可以知道读数据正确了，并未计算CRC,同下面写函数；
        public bool readModBusAddress(int readlen, int addr, ref byte[] mydata, byte stat = (byte)ModbusCmd.READ_03_CMD)
        {
            // Cleared first so a failed read leaves mydata all zero rather than holding an older
            // result.
            Array.Clear(mydata, 0, mydata.Length);
            // Builds the read request for readlen registers (or bits for function 1 or 2) starting
            // at addr for the current dev_addr.
            byte[] arr = ModBusSend.SendTrainCyclostyle(dev_addr, null, addr, readlen, stat);//3
            // Bit reads with function 1 or 2 are expected to answer with exactly one data byte, so
            // the reply must be 6 bytes: address, function, count 1, data and CRC.
            if (stat == 2 || stat == 1)
            {
                UdpSendFunction(arr);
                WaitRespondData(dev_addr, stat, 2, WatiTime);
                // udpRecvIndex is the number of bytes received, so any other length counts as
                // failure.
                if (udpRecvIndex != 6)
                {
                    return false;
                }
                else
                if (udpRecvBuf[0] != (byte)dev_addr || udpRecvBuf[1] != stat
                    || udpRecvBuf[2] != 1)
                {
                    return false;
                }
                // CRC over the first 4 bytes must equal the last two bytes read low byte first.
                var crc = ModBusSend.Crc16(udpRecvBuf, 4);
                if (crc != ((udpRecvBuf[5] << 8) + udpRecvBuf[4]))
                {
                    return false;
                }
                Array.ConstrainedCopy(udpRecvBuf, 3, mydata, 0, 1);
                return true;
            }
            else
            {
                UdpSendFunction(arr);
                WaitRespondData(dev_addr, stat, readlen * 2, WatiTime);
                // A register read replies with address, function, byte count, 2 bytes per register
                // and CRC; for readlen 4 that is 13 bytes with the byte count field 8.
                if (udpRecvIndex != readlen * 2 + 5)
                {
                    return false;
                }
                else
                if (udpRecvBuf[0] != (byte)dev_addr || udpRecvBuf[1] != stat
                    || udpRecvBuf[2] != readlen * 2)
                {
                    return false;
                }
                // CRC covers the first readlen * 2 + 3 bytes; for readlen 4 it is checked against
                // bytes 11 (low) and 12 (high).
                var crc = ModBusSend.Crc16(udpRecvBuf, readlen * 2 + 3);
                if (crc != ((udpRecvBuf[readlen * 2 + 4] << 8) + udpRecvBuf[readlen * 2 + 3]))
                {
                    return false;
                }
                // Only the data bytes are copied, skipping the 3 header bytes; mydata must hold at
                // least readlen * 2 bytes.
                Array.ConstrainedCopy(udpRecvBuf, 3, mydata, 0, readlen * 2);
                return true;
            }
        }
        /// <summary>
        /// 通用写模式
        /// stat:写东西的类型
        /// con：写内容的长度，0x10时是个数，其它时候是长度
        /// </summary>
        //注意：这个由于比较重要，没有依赖于上次发送的数据，只是判断了接收到数据，没有解析；不是没有解析CRC
        public bool writerModBusAddress(int addr, byte[] mydata, byte stat, int con)
        {
            // The result is true only when the device echoes an 8-byte write response that matches
            // the address, function and start register and carries a valid CRC.
            byte[] arr = ModBusSend.SendTrainCyclostyle(dev_addr, mydata, addr, con, stat);//con为mydata的长度
            UdpSendFunction(arr);
            WaitRespondData(dev_addr, (int)ModbusCmd.WRITE_10_CMD, WatiTime);
            // A write response is 8 bytes: address, function, 2-byte register, 2-byte count and
            // CRC; the echoed count is not compared.
            if (udpRecvIndex != 8)
            {
                return false;
            }
            else
            if (udpRecvBuf[0] != (byte)dev_addr || udpRecvBuf[1] != stat
                || udpRecvBuf[2] != addr >> 8
                || udpRecvBuf[3] != (addr & 0xff))
            {
                return false;
            }
            // CRC covers the first 6 bytes and is compared with bytes 6 (low) and 7 (high).
            int crc = ModBusSend.Crc16(udpRecvBuf, 6);
            if (crc != ((udpRecvBuf[7] << 8) + udpRecvBuf[6]))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same request and echo checks as writerModBusAddress, with the wait extended by 2000
        /// beyond WatiTime.
        /// </summary>
        public bool saveModBusAddress(int addr, byte[] mydata, byte stat, int con)
        {
            byte[] arr = ModBusSend.SendTrainCyclostyle(dev_addr, mydata, addr, con, stat);//con为mydata的长度
            UdpSendFunction(arr);
            // The expected function code passed here is stat itself.
            WaitRespondData(dev_addr, stat, 2000 + WatiTime);
            if (udpRecvIndex != 8)
            {
                return false;
            }
            else
            if (udpRecvBuf[0] != (byte)dev_addr || udpRecvBuf[1] != stat
                || udpRecvBuf[2] != addr >> 8
                || udpRecvBuf[3] != (addr & 0xff))
            {
                return false;
            }
            int crc = ModBusSend.Crc16(udpRecvBuf, 6);
            if (crc != ((udpRecvBuf[7] << 8) + udpRecvBuf[6]))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on its own thread: enters configuration mode, writes the PC clock to the device as
        /// BCD, writes 1 to register 0x5200 with the longer save wait, then leaves configuration
        /// mode.
        /// </summary>
        private void CheckTime()
        {
            // This early return sits outside the try, so it clears isThreadAlive itself.
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                isThreadAlive = false;
                return;
            }
            try
            {
                int tmp_id;
                // Only ids 1 to 252 are accepted; 0 and 0xFD or above are rejected and the job
                // stops.
                if (int.TryParse(comboBox_dev.Text, out tmp_id))
                {
                    if (tmp_id == 0 || tmp_id >= (0xfd))
                    {
                        Printf("请选择设备ID\r\n");
                        return;
                    }
                    dev_addr = tmp_id;
                }
                else
                {
                    Printf("请选择设备ID\r\n");
                    return;
                }
                #region 设置RTC

                int stat = 0x10;
                byte CMD = (byte)stat;

                //设置RTC
                DateTime dt = new DateTime();
                dt = DateTime.Now;
                // Each field is printed in decimal and then parsed as hex, which produces BCD:
                // hour 9 becomes 0x09 and minute 45 becomes 0x45.
                string nowyear = Convert.ToString(dt.Year - 2000);
                string nowmonth = Convert.ToString(dt.Month);
                string nowday = Convert.ToString(dt.Day);
                string nowhour = Convert.ToString(dt.Hour);
                string nowminute = Convert.ToString(dt.Minute);
                string nowsecond = Convert.ToString(dt.Second);
                int nowweek = (int)dt.DayOfWeek;
                byte[] arr1 = new byte[8];
                // A two-digit year is used because the year byte holds only two BCD digits.
                arr1[0] = Convert.ToByte(nowyear, 16);
                arr1[1] = Convert.ToByte(nowmonth, 16);
                arr1[2] = Convert.ToByte(nowday, 16);
                arr1[3] = Convert.ToByte(nowhour, 16);
                arr1[4] = Convert.ToByte(nowminute, 16);
                arr1[5] = Convert.ToByte(nowsecond, 16);
                arr1[6] = 0x00;
                // DayOfWeek counts Sunday as 0; it is changed to 7 below, so the weekday byte runs
                // from 1 (Monday) to 7 (Sunday).
                arr1[7] = (byte)dt.DayOfWeek;
                if (arr1[7] == 0x00)
                    arr1[7] = 0x07;
                // The 8 bytes are written as 4 registers with function 0x10 starting at
                // TIME_NORMAL.
                byte[] arr = SendTrainCyclostyle(dev_addr, arr1, TIME_NORMAL, 4, CMD);
                UdpSendFunction(arr);

                // Without a reply within the wait, the job stops before the save step.
                if (!WaitRespondData(dev_addr, 1500))
                {
                    Printf("\r\n 设置 校时 错误");
                    return;
                }
                #endregion

                byte[] data2 = new byte[2];
                data2[0] = 0x00;
                data2[1] = 0x01;
                // Writes 1 to register 0x5200; its 1-register count comes from data2.Length / 2.
                if (!saveModBusAddress(0x5200, data2, 16, data2.Length / 2))
                {
                    Printf("\r\n保存校时参数失败 \r\n  ");
                    return;
                }
                // A failed exit is only logged; the finally block also clears the flag.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                    isThreadAlive = false;
                }
            }
            catch (Exception s)
            {
                Printf("\r\n 校时 异常" + s.Message.ToString());
            }
            finally
            {
                // Clears the job flag on every path through the try, including the early returns
                // for a bad device id.
                isThreadAlive = false;
            }
        }
        #endregion
        #region MODBUS业务级功能
        /// <summary>
        /// Starts CheckTime on a worker thread unless another job holds isThreadAlive.
        /// </summary>
        private void time_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The flag is set here and cleared by CheckTime when it ends.
                if (isThreadAlive == true) { return; }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(this.CheckTime);
                MainThread.Start();
            }
            catch (Exception s)
            {
                Printf("\r\n 校时 异常" + s.Message.ToString());
                return;
            }
        }
        #endregion

        private void button97_Click(object sender, EventArgs e)
        {
            try
            {
                // The read is queued through AddMyList rather than run here; ReadCurrentTime
                // clears isThreadAlive when it finishes.
                AddMyList(new Action(this.ReadCurrentTime));
            }
            catch (Exception s)
            {
                Printf("\r\n 读取当前时间 异常" + s.Message.ToString());
                return;
            }
        }

        private void comboBox_dev_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeginInvoke runs InvokeAfter after the selection event completes, so the text set
            // there is not replaced by the combo box's own update of its text from the selected
            // item.
            BeginInvoke(new EventHandler(InvokeAfter), new object[] { sender, e });
        }
        private void InvokeAfter(object sender, EventArgs e)
        {
            string str1 = "";
            str1 = comboBox_dev.SelectedItem.ToString();
            // Keeps only the first space-separated token, so an item "17 xxx" leaves the text
            // "17".
            string[] str = str1.Split(new Char[] { ' ' });
            comboBox_dev.Text = str[0];
            getmodbusid();
        }

        /// <summary>
        /// Updates dev_addr whenever the typed id parses to 1 to 252; other text keeps the previous
        /// address.
        /// </summary>
        private void comboBox_dev_TextChanged(object sender, EventArgs e)
        {
            int tmp_id;
            if (int.TryParse(comboBox_dev.Text, out tmp_id))
            {
                if (tmp_id == 0 || tmp_id >= (0xfd))
                {
                    return;
                }
                dev_addr = tmp_id;
            }
            else
            {
                return;
            }
        }
   
        private void reset_fac_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread; it only checks the job flag and does not set it.
            if (isThreadAlive == true) { return; }
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                int stat = 0x10;
                byte CMD = (byte)stat;

                DateTime dt = new DateTime();
                dt = DateTime.Now;

                // The value 0x0002 written as one register is the factory-reset code noted in
                // RestartEquipment.
                byte[] arr1 = new byte[2];
                arr1[0] = 0x00;
                arr1[1] = 0x02;
                // The write is sent without waiting for a reply, and ATO follows immediately.
                byte[] arr = SendTrainCyclostyle(dev_addr, arr1, GLOBAL_PARA, 1, CMD);
                UdpSendFunction(arr);
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch
            {
                Printf("\r\n 恢复出厂设置 失败");
            }
            finally
            {
                isThreadAlive = false;
            }
        }


        /// <summary>
        /// Queues RestartEquipment through AddMyList so the exchange runs off the UI thread.
        /// </summary>
        private void reset_dev_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.RestartEquipment));
            }
            catch (Exception s)
            {
                Printf("\r\n reset_dev_Click" + s.Message.ToString());
                return;
            }

        }
        private void RestartEquipment()
        {
            try
            {
                if (!GetIntoAtMode())
                {
                    Printf("\r\n 进入配置状态失败");
                    return;
                }
                // An empty device id stops the restart; frames still use dev_addr, which the
                // text-changed handler keeps up to date.
                if (GetComboBoxText(comboBox_dev) == "")
                {

                    Printf("\r\n 请输入设备地址，默认是17");
                    return;
                }
                int stat = 0x10;
                byte CMD = (byte)stat;

                DateTime dt = new DateTime();
                dt = DateTime.Now;

                byte[] arr1 = new byte[2];
                arr1[0] = 0x00;
                arr1[1] = 0x01;//0x02恢复出厂参数 0x01软重启
                // One register with value 0x0001 is written to GLOBAL_PARA; as in the factory
                // reset, no reply is awaited before ATO.
                byte[] arr = SendTrainCyclostyle(dev_addr, arr1, GLOBAL_PARA, 1, CMD);
                UdpSendFunction(arr);
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch (Exception s)
            {
                Printf("\r\n RestartEquipment" + s.Message.ToString());
                return;
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #region 读数据
        /// <summary>
        /// 串任口收到数据
        /// </summary>
        private void GetResponse(ref byte[] udpRecvBuf)
        {
            // The parameter shadows the udpRecvBuf field; the loop fills the whole given array
            // from serialPort1.
            for (int s = 0; s < udpRecvBuf.Length; s++)
            {
                // ReadByte blocks until a byte arrives or the port's read timeout throws, so this
                // returns only when the array is full.
                udpRecvBuf[s] = (byte)serialPort1.ReadByte();
            }
        }
        //获取设备名
        private bool get_dev_name()
        {
            // Reads dev_reg_len registers from DEVICE_NAME and shows them as text in two controls;
            // true only when the reply passes CRC16.Check.
            try
            {
                //查看设备名
                byte[] usartIoData = new byte[VOLTAGE];
                int temp_length = 0;
                int stat = 0x03;
                byte CMD = (byte)stat;

                // Sent as a function 3 read for the current dev_addr.
                byte[] arr = SendTrainCyclostyle(dev_addr, null, DEVICE_NAME, dev_reg_len, CMD);
                UdpSendFunction(arr);

                //等待应答
                if (!WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    // A missing reply is not treated as failure here; the CRC check below decides
                    // the result.
                    Thread.Sleep(1);
                }
                //进行CRC验证
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //提取数据
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        // Zero bytes are skipped, so name padding is dropped: data "AB\0\0" gives
                        // "AB".
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            usartIoData[temp_length] = udpRecvBuf[i + 3];
                            temp_length++;
                        }
                    }
                    // Decoded with Encoding.Default, the system's current ANSI code page.
                    dev_name = Encoding.Default.GetString(usartIoData, 0, temp_length);
                    label_dev_name.Text = dev_name_or + dev_name;
                    textBox_devname2.Text = dev_name;
                    return true;
                }
                return false;
            }
            catch (Exception s)
            {
                Printf("\r\n 设备名 异常：" + s.Message.ToString());
                return false;
            }
        }
        //获取mcu波特率
        private bool get_mcu_rs485()
        {
            try
            {
                // Holds the data bytes of the reply: 2 registers give 4 bytes.
                byte[] usartIoData = new byte[VOLTAGE];

                int temp_length = 0;
                int stat = 0x03;
                byte CMD = (byte)stat;

                // Reads 2 registers from UART_CFG for the current dev_addr.
                byte[] arr = SendTrainCyclostyle(dev_addr, null, UART_CFG, 2, CMD);
                UdpSendFunction(arr);
                // The wait result is ignored; the CRC check decides whether the reply is used.
                WaitRespondData(dev_addr, 3, 4, WatiTime);
                //进行CRC验证
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //存储配置信息
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        usartIoData[temp_length] = udpRecvBuf[i + 3];
                        temp_length++;
                    }
                    //提取配置信息
                    int[] uartBaudT = {
                                             MB_MAX_LENGTH,
                                             2400,
                                             4800,
                                            SUBSCRIBETOPIC,
                                             14400,
                                             19200,
                                             reomteDoControlDelay,
                                             56000,
                                             57600,
                                             115200,
                                             230400,
                                       };

                    // The baud rate is a 24-bit big-endian value in the first three bytes: 01 C2
                    // 00 gives 0x01C200 = 115200.
                    int boarRate = usartIoData[2] + (usartIoData[1] << 8) + (usartIoData[0] << 16);
                    // The match index selects the same position in rs485_baud, so the table order
                    // must match the combo box items; an unlisted rate leaves the selection
                    // unchanged.
                    for (int i = 0; i < 11; i++)
                    {
                        if (boarRate == uartBaudT[i])
                        {
                            rs485_baud.SelectedIndex = i;
                            break;
                        }
                    }
                    // Bits 0 and 1 of the fourth byte both set select data-bits item 1; any other
                    // value selects item 0.
                    if ((usartIoData[3] & 0x03) == 0x03)
                        rs485_data.SelectedIndex = 1;
                    else
                        rs485_data.SelectedIndex = 0;

                    // Bit 2 selects stop-bits item 1.
                    if ((usartIoData[3] & 0x04) == 0x04)
                        rs485_stop.SelectedIndex = 1;
                    else
                        rs485_stop.SelectedIndex = 0;

                    // Bits 3 and 4 give parity: both set select item 2, bit 3 alone selects item
                    // 1, otherwise item 0.
                    if ((usartIoData[3] & 0x18) == 0x18)
                        rs485_parity.SelectedIndex = 2;
                    else if ((usartIoData[3] & 0x18) == 0x08)
                        rs485_parity.SelectedIndex = 1;
                    else
                        rs485_parity.SelectedIndex = 0;

                    return true;
                }
                return false;
            }
            catch (Exception s)
            {
                Printf("\r\n 读取串口参数 异常：" + s.Message.ToString());
                return false;
            }
        }
        //获取485模式
        private bool get_mcu_rs485_mode()
        {
            try
            {
                byte[] usartIoData = new byte[VOLTAGE];

                int temp_length = 0;
                DateTime dt = new DateTime();
                dt = DateTime.Now;

                int stat = 0x03;
                byte CMD = (byte)stat;

                // Reads the single register MASTER_SLAVE for the current dev_addr.
                byte[] arr = SendTrainCyclostyle(dev_addr, null, MASTER_SLAVE, 1, CMD);
                UdpSendFunction(arr);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                //进行CRC验证
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //存储配置信息
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        usartIoData[temp_length] = udpRecvBuf[i + 3];
                        temp_length++;
                    }
                    // The register is big-endian: bytes 00 01 give 1.
                    int value = usartIoData[1] + usartIoData[0] * 256;
                    rs485_mode.Text = value.ToString();
                    // The read value is also kept in rtu_rs485_mode_pre besides being shown.
                    rtu_rs485_mode_pre = value;
                    return true;
                }
                return false;
            }
            catch (Exception s)
            {
                Printf("\r\n 读取485模式 异常：" + s.Message.ToString());
                return false;
            }
        }
        //读工作模式
        private bool get_mcu_work_mode()
        {
            try
            {
                byte[] usartIoData = new byte[VOLTAGE];
                int temp_length = 0;
                int stat = 0x03;
                byte CMD = (byte)stat;

                // Reads the single register WORK_MODE; the value is only shown, not stored.
                byte[] arr = SendTrainCyclostyle(dev_addr, null, WORK_MODE, 1, CMD);
                UdpSendFunction(arr);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                //进行CRC验证
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //存储配置信息
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        usartIoData[temp_length] = udpRecvBuf[i + 3];
                        temp_length++;
                    }
                    // Big-endian register value, e.g. bytes 01 00 give 256.
                    int value = (usartIoData[1] + usartIoData[0] * 256);
                    work_mode.Text = value.ToString();
                    return true;
                }
                return false;
            }
            catch (Exception s)
            {
                Printf("\r\n 读取工作模式 异常：" + s.Message.ToString());
                return false;
            }
        }
        //读输出保存状态
        private bool get_mcu_output_status()
        {
            try
            {
                byte[] usartIoData = new byte[VOLTAGE];

                int temp_length = 0;

                int stat = 0x03;
                byte CMD = (byte)stat;

                // Reads the single register REBOOT_SETTING for the current dev_addr.
                byte[] arr = SendTrainCyclostyle(dev_addr, null, REBOOT_SETTING, 1, CMD);
                UdpSendFunction(arr);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                //进行CRC验证
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {

                    //存储配置信息
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        usartIoData[temp_length] = udpRecvBuf[i + 3];
                        temp_length++;
                    }
                    int value = (usartIoData[1] + usartIoData[0] * 256);
                    output_status.Text = value.ToString();
                    // The read value is kept in rtu_output_status_pre besides being shown in
                    // output_status.
                    rtu_output_status_pre = value;
                    return true;
                }
                return false;
            }
            catch (Exception s)
            {
                Printf("\r\n 输出保存状态寄存器 异常：" + s.Message.ToString());
                return false;
            }
        }
        #endregion
        #endregion
    }
}
