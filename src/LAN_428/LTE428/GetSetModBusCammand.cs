/*
 * Builds Modbus RTU requests for a device at address modbusID, sends them and checks the replies.
 * Each read or write call first picks a transport: the delegate stored by setSendGetByte when
 * TALVEBEX.Program.isudp_750 is set, otherwise serialSendRsv on the port given to the constructor.
 * The configuration helpers turn strings, ports and the clock into register bytes and pass them to
 * writerModBusAddress. A reply is accepted only if its length, address byte, function code and CRC
 * all match.
 */
using System;
using System.IO.Ports;
using System.Text;
using TALVEBEX;

namespace LAN_428.LTE428
{
    public class GetSetModBusCammand
    {
        /// <summary>
        /// Static, so every instance sends requests to the same slave address.
        /// </summary>
        public static int modbusID = 0x11;
        public delegate byte[] SendGet(byte[] data, int len);
        /// <summary>
        /// Reassigned at the start of each read or write, so its value before a call has no effect.
        /// </summary>
        public SendGet sendGet;
        public SendGet udpSend;
        public SerialPort serialPort;

        /// <summary>
        /// Raised with true for the bytes just written and with false for the bytes read back.
        /// </summary>
        public delegate void serialCompelet(byte[] send, bool sendrsv);
        public event serialCompelet sendCompelet;

        public GetSetModBusCammand(SerialPort serialPort)
        {
            this.serialPort = serialPort;
        }

        public void setSendGetByte(SendGet sss)
        {
            udpSend = new SendGet(sss);
        }
        #region 继电器控制
        /// <summary>
        /// Sends function 5 with data bytes 0x00, 0xFF and a count of 1, then waits for the write
        /// echo.
        /// </summary>
        public bool readDoOnOff(int mydo)
        {
            byte[] data = new byte[] { 0, 0xff };
            return writerModBusAddress(mydo, data, (byte)5, 1);
        }
        public bool wirtDoOnOff(int addr, int action)
        {
            // The coil value goes in the data bytes, which take the place of the count field.
            return writerModBusAddress(addr, new byte[] { (byte)(action >> 8 & 0xff), (byte)(action & 0xff) }, (byte)5, action);
        }
        #endregion
        #region 四代及以上设备
        public bool wirteCilenID(string clientid)
        {
            // Three NULs pad the ASCII bytes so the whole-register count keeps at least one
            // terminator: "abc" becomes 6 bytes, or 3 registers, and "abcd" becomes 7 bytes, of
            // which 3 registers carry "abcd\0\0".
            clientid += "\0\0\0";
            byte[] data = Encoding.ASCII.GetBytes(clientid);
            return writerModBusAddress(0x2600, data, data.Length / 2);
        }
        public bool wirteUserSecret(string secret)
        {
            secret += "\0\0\0";
            byte[] data = Encoding.ASCII.GetBytes(secret);
            return writerModBusAddress(0x2780, data, data.Length / 2);
        }
        public bool wirteUserName(string username)
        {
            username += "\0\0\0";
            byte[] data = Encoding.ASCII.GetBytes(username);
            return writerModBusAddress(0x2700, data, data.Length / 2);
        }

        public bool wirteTcpPort(int port)
        {
            byte[] data = new byte[] { (byte)(port >> 8 & 0xff), (byte)(port & 0xff) };
            return writerModBusAddress(0x1180, data, data.Length / 2);
        }
        public bool wirteMqttPort()
        {
            int port = 1883;
            byte[] data = new byte[] { (byte)(port >> 8 & 0xff), (byte)(port & 0xff) };
            return writerModBusAddress(0x2480, data, data.Length / 2);
        }
        public bool wirteSocket(int workmode)
        {
            // The high byte is always zero, so only the low 8 bits of workmode are sent.
            byte[] data = new byte[] { (byte)(0 >> 8 & 0xff), (byte)(workmode & 0xff) };
            return writerModBusAddress(0x1190, data, data.Length / 2);
        }

        public bool WirteIp(string productKey)
        {
            string ip = productKey + ".iot-as-mqtt.cn-shanghai.aliyuncs.com";
            ip += "\0\0\0";
            byte[] data = Encoding.ASCII.GetBytes(ip);
            return writerModBusAddress(0x2400, data, data.Length / 2);
        }
        public bool wirteTime()
        {
            DateTime dt = new DateTime();
            dt = DateTime.Now;
            string year = System.Convert.ToString(dt.Year - 2000);
            string month = System.Convert.ToString(dt.Month);
            string day = System.Convert.ToString(dt.Day);
            string hour = System.Convert.ToString(dt.Hour);
            string minute = System.Convert.ToString(dt.Minute);
            string second = System.Convert.ToString(dt.Second);
            int week = ((int)dt.DayOfWeek);

            // Each field's decimal text is parsed as hex, which gives BCD. For example, minute 45
            // becomes "45" and then 0x45. The eight bytes are sent as 4 registers, with the
            // weekday last.
            byte[] data = new byte[] { Convert.ToByte(year, 16), Convert.ToByte(month, 16), Convert.ToByte(day, 16), Convert.ToByte(hour, 16), Convert.ToByte(minute, 16), Convert.ToByte(second, 16), 0x00, (byte)dt.DayOfWeek };
            return writerModBusAddress(0x0110, data, data.Length / 2);
        }
        #endregion

        #region 原始的modbus读写
        /// <summary>
        /// mydata must be non-null and hold at least readlen*2 bytes, or the clear or copy throws.
        /// On failure it is left zeroed.
        /// </summary>
        public bool readModBusAddress(int readlen, int addr, ref byte[] mydata, byte stat = 3)
        {
            if (TALVEBEX.Program.isudp_750) sendGet = udpSend;
            else sendGet = serialSendRsv;
            Array.Clear(mydata, 0, mydata.Length);
            byte[] data = ModBusSend.SendTrainCyclostyle(modbusID, null, addr, readlen, stat);
            {
                if (stat == 2 || stat == 1)
                {
                    // A coil or input read reply is address, function, byte count 1, one data
                    // byte and a two-byte CRC, 6 bytes in all.
                    byte[] dat = sendGet(data, 2 + 1 + 1 + 2);
                    if (dat.Length != (2 + 1 + 1 + 2)) return false;
                    else if (dat[0] != 0x11 || dat[1] != stat || dat[2] != 1) return false;
                    int crc = ModBusSend.Crc16(dat, 4);
                    // The CRC is taken over the first four bytes, the data byte included, and
                    // stored low byte first.
                    if (crc != ((dat[5] << 8) + dat[4])) return false;
                    else
                    {
                        Array.ConstrainedCopy(dat, 3, mydata, 0, 1);
                        return true;
                    }
                }
                else
                {
                    // For register reads, readlen 2 expects 9 bytes: address, function, byte count
                    // 4, four data bytes and the CRC. The CRC covers the first 7 bytes and is
                    // stored low byte first at 7 and 8.
                    byte[] dat = sendGet(data, readlen * 2 + 2 + 1 + 2);
                    if (dat.Length != (readlen * 2 + 2 + 1 + 2)) return false;
                    else if (dat[0] != 0x11 || dat[1] != stat || dat[2] != readlen * 2) return false;
                    int crc = ModBusSend.Crc16(dat, readlen * 2 + 3);
                    if (crc != ((dat[readlen * 2 + 4] << 8) + dat[readlen * 2 + 3])) return false;
                    else
                    {
                        Array.ConstrainedCopy(dat, 3, mydata, 0, readlen * 2);
                        return true;
                    }
                }
            }
        }
        public bool writerModBusAddress(int addr, byte[] mydata, int con)
        {
            return writerModBusAddress(addr, mydata, (byte)16, con);
        }
        public bool writerModBusAddress(int addr, byte[] mydata, byte stat, int con)
        {
            if (TALVEBEX.Program.isudp_750) sendGet = udpSend;
            else sendGet = serialSendRsv;
            byte[] send = ModBusSend.SendTrainCyclostyle(modbusID, mydata, addr, con, stat);
            {
                byte[] dat = sendGet(send, 2 + 2 + 4);//4字节数据+4字节固定
                // A write reply must be 8 bytes, and bytes 2 and 3 must echo the register address
                // big-endian. The CRC over the first six bytes sits low byte first in bytes 6 and
                // 7.
                if (dat.Length != (2 + 2 + 4)) return false;
                else if (dat[0] != 0x11 || dat[1] != stat || (dat[2] << 8 | dat[3]) != addr) return false;
                int crc = ModBusSend.Crc16(dat, 6);
                if (crc != ((dat[7] << 8) + dat[6])) return false;
                else return true;
            }
        }

        public byte[] serialSendRsv(byte[] data, int len)
        {
            // Leftover bytes are dropped so that an earlier late reply is not taken as this one.
            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();
            serialPort.WriteTimeout = 500;
            serialPort.ReadTimeout = 500;
            serialPort.Write(data, 0, data.Length);
            if (sendCompelet != null) sendCompelet(data, true);
            byte[] mydata = waitResvData(500, len);
            return mydata;
        }
        public byte[] waitResvData(int outTime, int len)
        {
            try
            {
                // With outTime 500 this polls 20 times at 25 ms each. Setting i to 20 ends the
                // loop once exactly len bytes are waiting. If more bytes than len arrive, the full
                // wait runs.
                for (int i = 0; i < 20; ++i)//等待接收
                {
                    System.Threading.Thread.Sleep(outTime / 20);
                    if (serialPort.BytesToRead == len) i = 20;
                }
                byte[] mydata = new byte[len];
                // The count returned by Read is ignored, so a short reply leaves trailing zeros.
                // The caller's checks reject them.
                serialPort.Read(mydata, 0, len);
                if (sendCompelet != null) sendCompelet(mydata, false);
                return mydata;
            }
            catch (Exception)
            {
                // A timeout gives an all-zero array. Its first byte is not 0x11, so every caller
                // returns false.
                return new byte[len];
            }
        }

        #endregion
    }
}
