/*
 * Reads device settings over the serial link into the form's controls and writes back one flag:
 * heartbeat time, length and content; first and second server addresses and ports; socket mode;
 * cloud mode and credentials; and four linkage-condition records. Each read builds a request frame
 * for a register address and register count, sends it with SendDataToSerialPort and waits with
 * WaitRespondData. It then decodes payload bytes from the shared response buffer only if
 * CRC16.Check passes over response and ReceiveLen. In that buffer, response[2] holds the payload
 * byte count and the payload starts at response[3]. Get_HeartData_Length has to run before
 * get_HeartData_data, because the content read copies HeartDataLen bytes. The condition readers
 * pass each record's type byte to ThisConditionIsLocal, which clears one of two widget rows and
 * chooses which set of controls gets filled.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.IO.Ports;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {          
        /// <summary>
        /// Reads one register at DTU_HEARTTIME using the AskParmeterFucntion frame builder. On a
        /// passing CRC it shows the big-endian value in HeartTime and copies it to HeartTime_Text;
        /// CRC failure or any exception returns false and leaves both as they were.
        /// </summary>
        private bool Get_HeartTime()
        {
            try
            {
                int address = DTU_HEARTTIME;
                int NumberByte = 1;

                Byte[] RxBuffer = new Byte[VOLTAGE];

                // TxLen holds the READDATA function code, not a length; the same code goes to the
                // frame builder and to the wait.
                Byte TxLen = READDATA;


                Byte[] TempSendDataBuffer;



                // One register is requested, so the wait below asks for 2 payload bytes.
                TempSendDataBuffer = AskParmeterFucntion(dev_addr, TxLen, address, NumberByte);
                SendDataToSerialPort(TempSendDataBuffer);

                // Success is decided by the CRC test below, run on whatever response and
                // ReceiveLen hold after this wait.
                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                  // Payload starts at response[3], high byte first: bytes 0x00,0x3C give 0*256 +
                  // 60 = 60.
                  Int32 resultdata = response[3] * 256 + response[4];

                    HeartTime.Text = Convert.ToString(resultdata);
                    // HeartTime_Text changes only on a good reply, so a failed read keeps the last
                    // value.
                    HeartTime_Text = HeartTime.Text;
                   
                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                // Exceptions from building, sending or waiting are logged through Printf and
                // turned into false instead of propagating.
                Printf("\r\n 读取心跳时间 异常：" + ex.Message.ToString());
                return false;
            }
        }

        

        /// <summary>
        /// Reads the one-register heartbeat length into HeartDataLen and shows it in
        /// HeartDataLenLabel. get_HeartData_data copies exactly HeartDataLen bytes, so this read
        /// must come first for the content to use the current length.
        /// </summary>
        private bool Get_HeartData_Length()//读取心跳长度
        {
            int address = DTU_HEARTDATALENGTH;
            const Byte TxLen = READDATA;

            try
            {
              
                Byte[] TempSendDataBuffer;
                // Same one-register request as the heartbeat time, here at DTU_HEARTDATALENGTH.
                TempSendDataBuffer = AskParmeterFucntion(dev_addr, TxLen, address, 1);

                SendDataToSerialPort(TempSendDataBuffer);
               
                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    // Big-endian decode: 0x00,0x14 gives 20, which becomes the byte count the
                    // content reader copies from the reply.
                    HeartDataLen = response[3] * 256 + response[4];
                    HeartDataLenLabel.Text = "心跳包长度为" + (response[3] * 256 + response[4]).ToString();
                    return  true;
                }
                else
                {
                    return false;
                }

            }

            catch (Exception ex)
            {
                Printf("\r\n 心跳长度 异常：" + ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        /// Reads 30 registers from DTU_HEARTDATA and renders the first HeartDataLen payload bytes
        /// as hex text when checkBox2 is checked, otherwise as characters. The result goes to both
        /// HeartData and HeartData_Text.
        /// </summary>
        private bool get_HeartData_data()           //读取心跳内容
        {
            int address = DTU_HEARTDATA;

            Byte[] RxBuffer = new Byte[VOLTAGE];
            Byte CommunicationState = READDATA;
            Byte TxLen = (Byte)(CommunicationState);
       
            // 30 registers means up to 60 payload bytes, which is passed to the wait as NumberByte
            // * 2.
            int NumberByte = 30;
            string heartdata = "";


            try
            {

    
                Byte[] TempSendDataBuffer;
                // SendTrainCyclostyle takes the data array, register address, register count and
                // function code; data is null here because nothing is written.
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);

                SendDataToSerialPort(TempSendDataBuffer);


                // If the wait reports failure, the method pauses 300 ms and then still runs the
                // CRC check on what response holds.
                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    Thread.Sleep(300);
                }

                if (CRC16.Check(response, ReceiveLen))
                {

#region both
                    if (checkBox2.Checked)
                    {
                        //十六进制
                        Byte[] data = new Byte[HeartDataLen];
                        // Copies exactly HeartDataLen bytes from offset 3. If that runs past the
                        // end of response, Array.Copy throws and the catch returns false.
                        Array.Copy(response, 3, data, 0, HeartDataLen);

                        // Hex formatting of the copied bytes is left to MySelfConvert, given the
                        // same length.
                        heartdata = MySelfConvert.HexValueConvertHexString(data, HeartDataLen);

                    }
                    else
                    {
                        //字符串
                        Byte[] data = new Byte[HeartDataLen];
                        Array.Copy(response, 3, data, 0, HeartDataLen);
                        // Each byte becomes the char with the same code (0–255), so 0x48,0x69
                        // yields "Hi". With HeartDataLen 0 the loop is skipped and heartdata stays
                        // empty.
                        for (int i = 0; i < HeartDataLen; i++)
                        {
                            heartdata = heartdata + Convert.ToChar(data[i]).ToString();
                        }

                    }
#endregion
                    HeartData.Text = heartdata;
                    HeartData_Text = heartdata;
             
                    return true;
                }


                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf("\r\n 心跳内容 异常：" + ex.Message.ToString());
                return false;
            }




        }

        /// <summary>
        /// Reads 30 registers at TCP_ADDRESS and shows the payload as text in dtu_ip. Zero bytes
        /// are dropped and the remaining bytes are packed to the front of RxBuffer before decoding.
        /// </summary>
        private bool get_mcu_dtu_ip()        //读取dat服务器IP地址
        {


            try
            {
                int address = TCP_ADDRESS;


                Byte[] RxBuffer = new Byte[VOLTAGE];
                // RxLen is the next write position in RxBuffer and counts only the non-zero bytes
                // kept.
                int RxLen = 0;
                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
            
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);

                SendDataToSerialPort(TempSendDataBuffer);


                // Whatever the wait returns, the CRC check below is what decides success.
                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {

                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    // response[2] is the payload byte count, so the loop covers exactly the bytes
                    // the device sent.
                    for (int i = 0; i < response[2]; i++)
                    {

                        // Skipping zero bytes compacts the text: payload 0x31,0x00,0x32 lands as
                        // 0x31,0x32 in RxBuffer[0..1], and RxLen ends at 2.
                        if (response[i + 3] > 0)
                        {

                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    string s = "";
                    // Decoding uses Encoding.Default over the whole RxBuffer; which code page that
                    // is depends on the runtime and system.
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    dtu_ip.Text = s.ToString();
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
        /// Reads one register at TCP_PORT, shows the big-endian value in dtu_port and also stores
        /// it in rtu_port_pre.
        /// </summary>
        private bool get_mcu_dtu_port()              //读取dat服务器端口
        {


            try
            {
                int address = TCP_PORT;


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    // Payload bytes are copied as they are, zeros included, because the port is
                    // read as a binary number rather than text.
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    // High byte first: 0x1F,0x90 gives 144 + 256*31 = 8080.
                    int tempdata = RxBuffer[1] + 256 * RxBuffer[0];
                    dtu_port.Text = tempdata.ToString();
                    // get_mcu_dtu_localport also writes rtu_port_pre, so when both run, the value
                    // from whichever runs later remains.
                    rtu_port_pre = tempdata;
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
        /// Same one-register binary read as get_mcu_dtu_port, from register address 4482, with the
        /// value shown in textBox36.
        /// </summary>
        private bool get_mcu_dtu_localport()              //读取本地端口
        {


            try
            {
                int address = 4482;


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    int tempdata = RxBuffer[1] + 256 * RxBuffer[0];
                    textBox36.Text = tempdata.ToString();
                    rtu_port_pre = tempdata;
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
        /// Writes the second-server enable flag from comboNoWheel19 to register 16896, the address
        /// get_mcu_dtu_ip2_en reads back. It returns nothing, so problems are reported only through
        /// Printf.
        /// </summary>
        private void rtu_dtu_ip2_en()     //第二服务器是否启用
        {
            try
            {
                int address = 16896;
                const Byte TxLen = WRITEDATA;

                Byte[] RxBuffer = new Byte[VOLTAGE];

                Byte[] data = new Byte[2];

                // Only indexes 0 and 1 are sent. No selection (-1) or any other index prints a
                // prompt and sends nothing.
                if (comboNoWheel19.SelectedIndex != 0 && comboNoWheel19.SelectedIndex != 1)
                {
                    Printf("\r\n 请选择第二路服务器是否使能：");
                    return;
                }
                // The register value goes out big-endian, so index 1 is sent as 0x00,0x01.
                data[0] = 0;
                data[1] = (byte)comboNoWheel19.SelectedIndex;
             
                Byte[] TempSendDataBuffer;
                // Unlike the reads, this passes the two-byte data array for one register with the
                // WRITEDATA code.
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, data, address, 1, TxLen);

                SendDataToSerialPort(TempSendDataBuffer);


                // This wait overload is given no expected payload length. A false result prints an
                // error and returns without reading the value back.
                if (!WaitRespondData(dev_addr, TxLen, WatiTime))
                {
                    Printf("\r\n 设置 第二路服务器地址 错误：");

                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only printed; the caller gets no indication that the write
                // failed.
                Printf(ex.Message.ToString());
            }

        }
        /// <summary>
        /// Reads register 16896 back and selects comboNoWheel19 only when the decoded value is 0 or
        /// 1.
        /// </summary>
        private bool get_mcu_dtu_ip2_en()        //读取第二服务器是否启用
        {


            try
            {
                int address = 16896;
               


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;


                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;


                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);




                if (!WaitRespondData(dev_addr, TxLen, 2, WatiTime))
                {

                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    // Any other value, for example 0x00,0x02, returns false and leaves the combo
                    // unchanged, so SelectedIndex is never set out of range here.
                    if (RxBuffer[0] * 256 + RxBuffer[1] != 0 && RxBuffer[0] * 256 + RxBuffer[1] != 1) return false;

                    comboNoWheel19.SelectedIndex = RxBuffer[0] * 256 + RxBuffer[1];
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
        /// Same zero-stripped text read as get_mcu_dtu_ip, from register 16912 into dtu_ip2.
        /// </summary>
        private bool get_mcu_dtu_ip2()        //读取第二dat服务器IP地址
        {


            try
            {
                int address = 16912;  


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;
                 

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
             
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;
              

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);




                // As with the first server address, success is judged only by the CRC check that
                // follows.
                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {

                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        if (response[i + 3] > 0)
                        {

                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    string s = "";
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    dtu_ip2.Text = s.ToString();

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
        /// Reads register 16898 as a big-endian value into dtu_port2; unlike the first-server port,
        /// it leaves rtu_port_pre untouched.
        /// </summary>
        private bool get_mcu_dtu_port2()              //读取第二dat服务器端口
        {


            try
            {
                int address = 16898;


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;
                

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
              

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;


                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    // Bytes 0x00,0x50 give 80 + 256*0 = 80.
                    int tempdata = RxBuffer[1] + 256 * RxBuffer[0];
                    dtu_port2.Text = tempdata.ToString();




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
        /// Reads register 16900 as a big-endian value into textBox37, without writing rtu_port_pre.
        /// </summary>
        private bool get_mcu_dtu_loaclport2()              //读取第二本地端口
        {


            try
            {
                int address = 16900;
              



                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;


                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
           
                int NumberByte = 1;
                Byte[] TempSendDataBuffer;
            

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    int tempdata = RxBuffer[1] + 256 * RxBuffer[0];
                    textBox37.Text = tempdata.ToString();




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
        /// Reads one register at UDP_en and, if it decodes to 0–5, passes it to
        /// LoadComboBoxSelectedIndex for comboBox53.
        /// </summary>
        private bool get_mcu_socket_work_mode()        //读取PE502的socket1工作模式
        {


            try
            {
                int address = UDP_en;
              

          
         

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;
   
          

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    // A non-zero high byte means the value is at least 256, outside the accepted
                    // range, so the method returns false and the combo is left alone.
                    if (RxBuffer[0] != 0) return false;
                    // A low byte above 5 is rejected the same way; 0x00,0x03 selects index 3.
                    if (RxBuffer[1] > 5) return false;
                    LoadComboBoxSelectedIndex(comboBox53, RxBuffer[1]);


                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads one register at DTU_CLOUD_MODE and uses the big-endian value directly as
        /// comboBox_cloud's index, with no range check of its own.
        /// </summary>
        private bool get_dtucloud_mode()
        {

            try
            {
                int address = DTU_CLOUD_MODE;

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                int resultdata = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);

               
                int NumberByte = 1;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    resultdata = RxBuffer[1] + 256 * RxBuffer[0];
                    // A value of the item count or more makes the ComboBox throw
                    // ArgumentOutOfRangeException, which the catch logs and turns into false.
                    comboBox_cloud.SelectedIndex = resultdata;

                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 读取云模式 异常" + ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Reads 30 registers at DTU_CLOUD_ID as zero-stripped text into CloudID, with the same
        /// compaction and decoding as the server address reads.
        /// </summary>
        private bool get_dtu_cloudid()        //读取云账户
        {


            try
            {
                int address = DTU_CLOUD_ID;
              

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
               
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;


                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                // A failed wait adds a 300 ms pause before the CRC check, as in the heartbeat
                // content read.
                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    Thread.Sleep(300);
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        if (response[i + 3] > 0)
                        {
                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    String s = "";
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    CloudID.Text = s;
                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云账户 异常" + ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Same read as get_dtu_cloudid, from DTU_CLOUD_PASSWORD into CloudPassword.
        /// </summary>
        private bool get_dtu_cloudpwd()        //读取云密码
        {


            try
            {
                int address = DTU_CLOUD_PASSWORD;
               

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
              
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);



                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    Thread.Sleep(300);
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        if (response[i + 3] > 0)
                        {
                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    String s = "";
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    CloudPassword.Text = s;




                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云密码 异常：" + ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        /// Takes a condition-type byte and a 1-based slot number. It clears one of two widget rows
        /// for that slot and returns which set of controls the caller should fill.
        /// </summary>
        private bool ThisConditionIsLocal(int Index, int i)     //是否是本机控制
        {
            // Converts the 1-based slot (1..4 from the readers) to a 0-based array index, so slot
            // 1 uses element 0.
            i--;
            switch (Index)
            {
                // Types 0x81 through 0x88 clear the Local row for the slot and return false; the
                // callers then fill the form through ConditionSelected and the related helpers.
                case 0x81:
                case 0x82:
                case 0x83:
                case 0x84:
                case 0x85:
                case 0x86:
                case 0x87:
                case 0x88:
                    LocalConditionArry[i].Text = "";
                    LocalConditionInputArry[i].Text = "";
                    LocalConditionOutputArry[i].Text = "";
                    LocalConditionOutputActionArry[i].Text = "";
                    LocalConditionThresholdArry[i].Text = "";
                    return false;
            }

            // Every other type, including 0x80 and 255, clears the Remote row, device address
            // included, and returns true; the callers then fill their own comboBox_Conditional_N
            // controls.
            RemoteConditionArry[i].Text = "";
            RemoteConditionInputArry[i].Text = "";
            RemoteConditionOutputArry[i].Text = "";
            RemoteConditionOutputActionArry[i].Text = "";
            RemoteConditionThresholdArry[i].Text = "";
            RemoteConditionDeviceAddressArry[i].Text = "";

                    

            return true;
        }


        /// <summary>
        /// Reads the 4-register record at CONDITION_CTL1 and spreads its bytes over the form. Byte
        /// 0 is the input, 1 the output, 2 the action, 3 the condition type, 4–5 the threshold high
        /// byte first, and 6 the target address.
        /// </summary>
        private bool get_mcu_conditional_1()        //读取联动控制条件1设置
        {


            try
            {
                int address = CONDITION_CTL1;
               

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
    
                // 4 registers give an 8-byte payload, which is passed to the wait as NumberByte *
                // 2.
                int NumberByte = 4;
            
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    // Slot 1 tells ThisConditionIsLocal which row to clear; a true result takes
                    // the branch that fills the comboBox_Conditional_1 controls.
                    if (ThisConditionIsLocal(RxBuffer[3], 1))//是否是本机控制    0x80
                    {
                        /***************************本机控制***************************/
                        if (RxBuffer[3] == 255)
                        {
                            // Type byte 255 maps to combo index 5; any other type is used as the
                            // index itself, so type 2 selects index 2.
                            comboBox_Conditional_1.SelectedIndex = 5;

                        }
                        else
                        {
                            comboBox_Conditional_1.SelectedIndex = RxBuffer[3];
                        }
                        // An input byte of 0 selects input index 0. Otherwise the index is the
                        // byte minus a base chosen by the condition index just set.
                        if (RxBuffer[0] != 0)
                        {

                            // Runs after the condition index is set and before the input index, so
                            // it sees the new condition.
                            Conditional_set1_input_change();
                            if (comboBox_Conditional_1.SelectedIndex == 3 || comboBox_Conditional_1.SelectedIndex == 4)
                            {

                                // For condition indexes 3 and 4, the CURRENT base is tested first
                                // and its entries sit 8 positions later: CURRENT+2 selects index
                                // 10, while VOLTAGE+2 selects 2. A byte below both bases sets no
                                // input index.
                                if (RxBuffer[0] >= CURRENT)
                                {
                                    comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - CURRENT + 8;//电流赋值	
                                }
                                else if (RxBuffer[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                                }
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 5)
                            {
                                // Index 5, which type 255 also produces, measures the byte from
                                // KEY, so KEY+1 selects 1.
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - KEY;
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 7)//电压
                            {
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 8)
                            {
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - CURRENT;//电流赋值
                            }
                            else
                            {
                                // Every remaining condition index measures the byte from
                                // DIGITAL_INPUT.
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - DIGITAL_INPUT;
                            }

                        }
                        else
                        {
                            comboBox_Conditional_1_input.SelectedIndex = 0;
                        }

                        // Output bytes below DIGITAL_INPUT are used as the index directly. Bytes
                        // from 0xD0 up whose low nibble is 0 or 1 use that nibble, so 0xD1 selects
                        // 1 and 0xE0 selects 0; anything else falls back to 0.
                        if (RxBuffer[1] != 0 && RxBuffer[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_1_output.SelectedIndex = RxBuffer[1];
                        }
                        else if ((RxBuffer[1] >= 0XD0) && (RxBuffer[1] & 0x0f) <= 1)
                        {

                            comboBox_Conditional_1_output.SelectedIndex = (RxBuffer[1] & 0x0f);
                        }
                        else
                        {
                            comboBox_Conditional_1_output.SelectedIndex = 0;
                        }

                        if (RxBuffer[2] != 0)
                        {

                            // Action codes start at 1, so byte 2 selects index 1; a byte of 0 also
                            // selects index 0.
                            comboBox_Conditional_1_act.SelectedIndex = RxBuffer[2] - 0x01;
                        }
                        else
                        {
                            comboBox_Conditional_1_act.SelectedIndex = 0;
                        }

                        // The threshold is big-endian: 0x01,0xF4 shows 256 + 244 = 500.
                        textBox_Conditional_1_threshold.Text = (256 * RxBuffer[4] + RxBuffer[5]).ToString();


                        return true;
                    }
                    else  //主机
                    {
                        /***************************主机控制***************************/
                        comboBox_Conditional_9.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_9_SelectedIndexChanged);
                        // The comboBox_Conditional_9 handler is detached just above and reattached
                        // after the next call, so it cannot run during these two calls. Keep that
                        // pair balanced, or the handler ends up missing or subscribed twice.
                        ConditionSelected(RxBuffer[3], 1);
                        // The row index here is 0-based (condition 1 uses 0), and it reads
                        // comboBox_Conditional_9.SelectedIndex after ConditionSelected has run.
                        InputConditionSelectedItemChange(0, comboBox_Conditional_9.SelectedIndex);
                        comboBox_Conditional_9.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_9_SelectedIndexChanged);

                        // Each helper gets slot 1 and one field; bytes 4 and 5 travel together as
                        // the threshold and byte 6 as the target address.
                        InputRegisterAddress(RxBuffer[0], 1);
                        OutputRegisterAddress(RxBuffer[1], 1);
                        OutputActionAddress(RxBuffer[2], 1);
                        ThresholdData(RxBuffer[4], RxBuffer[5], 1);
                        TargetAddressData(RxBuffer[6], 1);

                        return true;
                    }
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                // If the port is closed after the failure, it is reopened before logging so later
                // reads can send; an exception from Open itself escapes this catch.
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Same decoding as condition 1 for the record at CONDITION_CTL2, using slot 2, the
        /// comboBox_Conditional_2 controls, comboBox_Conditional_10 and row index 1.
        /// </summary>
        private bool get_mcu_conditional_2()        //读取联动控制条件2设置
        {


            try
            {
                int address = CONDITION_CTL2;

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
            
                int NumberByte = 4;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                // Success is again decided by the CRC test, not by the wait result.
                WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    // Slot 2 selects the second row of whichever widget set is cleared.
                    if (ThisConditionIsLocal(RxBuffer[3], 2))//是否是本机控制    0x80
                    {

                        /***************************本机控制***************************/
                        if (RxBuffer[3] == 255)
                        {
                            comboBox_Conditional_2.SelectedIndex = 5;

                        }
                        else
                        {
                            comboBox_Conditional_2.SelectedIndex = RxBuffer[3];
                        }
                        if (RxBuffer[0] != 0)
                        {


                            Conditional_set2_input_change();
                            if (comboBox_Conditional_2.SelectedIndex == 3 || comboBox_Conditional_2.SelectedIndex == 4)
                            {
                                if (RxBuffer[0] >= CURRENT)
                                {
                                    // For example, an input byte equal to CURRENT selects index 8,
                                    // the first entry after the voltage positions.
                                    comboBox_Conditional_2_input.SelectedIndex = (int)RxBuffer[0] - CURRENT + 8;//电流赋值	
                                }
                                else if (RxBuffer[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_2_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                                }
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 5)
                            {
                                comboBox_Conditional_2_input.SelectedIndex = (int)RxBuffer[0] - KEY;
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 7)//电压
                            {
                                comboBox_Conditional_2_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 8)
                            {
                                comboBox_Conditional_2_input.SelectedIndex = (int)RxBuffer[0] - CURRENT;//电流赋值
                            }
                            else
                            {
                                comboBox_Conditional_2_input.SelectedIndex = (int)RxBuffer[0] - DIGITAL_INPUT;
                            }

                        }
                        else
                        {
                            comboBox_Conditional_2_input.SelectedIndex = 0;
                        }

                        if (RxBuffer[1] != 0 && RxBuffer[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_2_output.SelectedIndex = RxBuffer[1];
                        }
                        else if ((RxBuffer[1] >= 0XD0) && (RxBuffer[1] & 0x0f) <= 1)
                        {

                            comboBox_Conditional_2_output.SelectedIndex = (RxBuffer[1] & 0x0f);
                        }
                        else
                        {
                            comboBox_Conditional_2_output.SelectedIndex = 0;
                        }

                        if (RxBuffer[2] != 0)
                        {

                            comboBox_Conditional_2_act.SelectedIndex = RxBuffer[2] - 0x01;
                        }
                        else
                        {
                            comboBox_Conditional_2_act.SelectedIndex = 0;
                        }


                        textBox_Conditional_2_threshold.Text = (256 * RxBuffer[4] + RxBuffer[5]).ToString();


                        return true;
                    }
                    else  //主机
                    {
                        /***************************主机控制***************************/

                        comboBox_Conditional_10.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_10_SelectedIndexChanged);
                        // The comboBox_Conditional_10 handler is off around these two calls, as
                        // for condition 1.
                        ConditionSelected(RxBuffer[3], 2);
                        InputConditionSelectedItemChange(1, comboBox_Conditional_10.SelectedIndex);
                        comboBox_Conditional_10.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_10_SelectedIndexChanged);


                        InputRegisterAddress(RxBuffer[0], 2);
                        OutputRegisterAddress(RxBuffer[1], 2);
                        OutputActionAddress(RxBuffer[2], 2);
                        ThresholdData(RxBuffer[4], RxBuffer[5], 2);
                        TargetAddressData(RxBuffer[6], 2);

                        return true;
                    }
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                // Same reopen-then-log handling as condition 1.
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Condition 3 at CONDITION_CTL3, using comboBox_Conditional_3, comboBox_Conditional_11 and
        /// row index 2. Unlike the other three condition reads, it returns false as soon as the
        /// wait fails, before the CRC check.
        /// </summary>
        private bool get_mcu_conditional_3()        //读取联动控制条件3设置
        {


            try
            {
                int address = CONDITION_CTL3;



                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);
              
                int NumberByte = 4;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                // Returning here skips ThisConditionIsLocal too, so a timeout clears nothing and
                // every condition-3 widget keeps its old content.
                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    return false;
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    if (ThisConditionIsLocal(RxBuffer[3], 3))//是否是本机控制    0x80
                    {

                        /***************************本机控制***************************/
                        if (RxBuffer[3] == 255)
                        {
                            comboBox_Conditional_3.SelectedIndex = 5;

                        }
                        else
                        {
                            comboBox_Conditional_3.SelectedIndex = RxBuffer[3];
                        }
                        if (RxBuffer[0] != 0)
                        {


                            Conditional_set3_input_change();
                            if (comboBox_Conditional_3.SelectedIndex == 3 || comboBox_Conditional_3.SelectedIndex == 4)
                            {
                                if (RxBuffer[0] >= CURRENT)
                                {
                                    comboBox_Conditional_3_input.SelectedIndex = (int)RxBuffer[0] - CURRENT + 8;//电流赋值	
                                }
                                else if (RxBuffer[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_3_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                                }


                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 5)
                            {
                                comboBox_Conditional_3_input.SelectedIndex = (int)RxBuffer[0] - KEY;
                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 7)//电压
                            {
                                comboBox_Conditional_3_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 8)
                            {
                                comboBox_Conditional_3_input.SelectedIndex = (int)RxBuffer[0] - CURRENT;//电流赋值
                            }
                            else
                            {
                                comboBox_Conditional_3_input.SelectedIndex = (int)RxBuffer[0] - DIGITAL_INPUT;
                            }

                        }
                        else
                        {
                            comboBox_Conditional_3_input.SelectedIndex = 0;
                        }

                        if (RxBuffer[1] != 0 && RxBuffer[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_3_output.SelectedIndex = RxBuffer[1];
                        }
                        else if ((RxBuffer[1] >= 0XD0) && (RxBuffer[1] & 0x0f) <= 1)
                        {

                            comboBox_Conditional_3_output.SelectedIndex = (RxBuffer[1] & 0x0f);
                        }
                        else
                        {
                            comboBox_Conditional_3_output.SelectedIndex = 0;
                        }

                        if (RxBuffer[2] != 0)
                        {

                            comboBox_Conditional_3_act.SelectedIndex = RxBuffer[2] - 0x01;
                        }
                        else
                        {
                            comboBox_Conditional_3_act.SelectedIndex = 0;
                        }


                        textBox_Conditional_3_threshold.Text = (256 * RxBuffer[4] + RxBuffer[5]).ToString();


                        return true;
                    }
                    else  //主机
                    {
                        /***************************主机控制***************************/

                        comboBox_Conditional_11.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_11_SelectedIndexChanged);
                        // The comboBox_Conditional_11 handler is detached around this call and the
                        // next, as for condition 1.
                        ConditionSelected(RxBuffer[3], 3);
                        InputConditionSelectedItemChange(2, comboBox_Conditional_11.SelectedIndex);
                        comboBox_Conditional_11.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_11_SelectedIndexChanged);
                        InputRegisterAddress(RxBuffer[0], 3);
                        OutputRegisterAddress(RxBuffer[1], 3);
                        OutputActionAddress(RxBuffer[2], 3);
                        ThresholdData(RxBuffer[4], RxBuffer[5], 3);
                        TargetAddressData(RxBuffer[6], 3);

                        return true;
                    }
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                // Same reopen-then-log handling as conditions 1 and 2.
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Condition 4 at CONDITION_CTL4, using comboBox_Conditional_4, comboBox_Conditional_12 and
        /// row index 3.
        /// </summary>
        private bool get_mcu_conditional_4()        //读取联动控制条件4设置
        {


            try
            {
                int address = CONDITION_CTL4;

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = READDATA;
                Byte TxLen = (Byte)(CommunicationState);


                int NumberByte = 4;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                // As with conditions 1 and 2, the wait result is not what decides; the CRC check
                // is.
                WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    if (ThisConditionIsLocal(RxBuffer[3], 4))//是否是本机控制    0x80
                    {

                        /***************************本机控制***************************/

                        if (RxBuffer[3] == 255)
                        {
                            comboBox_Conditional_4.SelectedIndex = 5;

                        }
                        else
                        {
                            comboBox_Conditional_4.SelectedIndex = RxBuffer[3];
                        }
                        if (RxBuffer[0] != 0)
                        {


                            Conditional_set4_input_change();
                            if (comboBox_Conditional_4.SelectedIndex == 3 || comboBox_Conditional_4.SelectedIndex == 4)
                            {
                                if (RxBuffer[0] >= CURRENT)
                                {
                                    comboBox_Conditional_4_input.SelectedIndex = (int)RxBuffer[0] - CURRENT + 8;//电流赋值	
                                }
                                else if (RxBuffer[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_4_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                                }


                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 5)
                            {
                                comboBox_Conditional_4_input.SelectedIndex = (int)RxBuffer[0] - KEY;
                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 7)//电压
                            {
                                comboBox_Conditional_4_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 8)
                            {
                                comboBox_Conditional_4_input.SelectedIndex = (int)RxBuffer[0] - CURRENT;//电流赋值
                            }
                            else
                            {
                                comboBox_Conditional_4_input.SelectedIndex = (int)RxBuffer[0] - DIGITAL_INPUT;
                            }

                        }
                        else
                        {
                            comboBox_Conditional_4_input.SelectedIndex = 0;
                        }

                        if (RxBuffer[1] != 0 && RxBuffer[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_4_output.SelectedIndex = RxBuffer[1];
                        }
                        else if ((RxBuffer[1] >= 0XD0) && (RxBuffer[1] & 0x0f) <= 1)
                        {

                            comboBox_Conditional_4_output.SelectedIndex = (RxBuffer[1] & 0x0f);
                        }
                        else
                        {
                            comboBox_Conditional_4_output.SelectedIndex = 0;
                        }

                        if (RxBuffer[2] != 0)
                        {

                            comboBox_Conditional_4_act.SelectedIndex = RxBuffer[2] - 0x01;
                        }
                        else
                        {
                            comboBox_Conditional_4_act.SelectedIndex = 0;
                        }


                        textBox_Conditional_4_threshold.Text = (256 * RxBuffer[4] + RxBuffer[5]).ToString();


                        return true;
                    }
                    else  //主机
                    {
                        /***************************主机控制***************************/
                        comboBox_Conditional_12.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_12_SelectedIndexChanged);
                        // The comboBox_Conditional_12 handler is detached around this call and the
                        // next, as for the other slots.
                        ConditionSelected(RxBuffer[3], 4);
                        InputConditionSelectedItemChange(3, comboBox_Conditional_12.SelectedIndex);
                        comboBox_Conditional_12.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_12_SelectedIndexChanged);
                        InputRegisterAddress(RxBuffer[0], 4);
                        OutputRegisterAddress(RxBuffer[1], 4);
                        OutputActionAddress(RxBuffer[2], 4);
                        ThresholdData(RxBuffer[4], RxBuffer[5], 4);
                        TargetAddressData(RxBuffer[6], 4);

                        return true;
                    }
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                // Unlike conditions 1 to 3, this catch only logs with a condition-4 prefix and
                // does not reopen serialPort1.
                Printf("\r\n 读取条件控制4 异常：" + ex.Message.ToString());
                return false;
            }

        }
    }
}
