/*
 * Builds Modbus RTU request frames. SendTrainCyclostyle takes SendTrainHead's six-byte header,
 * lets SendTrainBytes add a byte count for 0x0F and 0x10, copies in the data and appends the CRC.
 * For 0x05 the two data bytes replace the header's count field, and a 0x03 frame is only the
 * header and the CRC.
 */
using System;

namespace TALVEBEX
{
    /// <summary>The Modbus function codes that the frames are built for.</summary>
    public enum ModbusCmd : byte
    {
        READ_03_CMD = 0x03,
        WRITE_05_CMD = 0x05,
        WRITE_0F_CMD = 0x0F,
        WRITE_10_CMD = 0x10,
    }

    /// <summary>
    /// Builds Modbus RTU frames: header, count byte for 0x0F/0x10 writes, data and the CRC, low
    /// byte first.
    /// </summary>
    public static class ModBusSend
    {
        /// <summary>
        /// Turns len from an item count into the number of data bytes after the header, appending
        /// it as a count byte for the multi-item writes; other codes set len to 0.
        /// </summary>
        private static byte[] SendTrainBytes(byte[] arr, ref int len, byte stat)
        {
            switch (stat)
            {
                case (byte)ModbusCmd.WRITE_0F_CMD:
                    {
                        // Coils pack eight to a byte, rounded up: 10 coils give 10/8+1 = 2 bytes.
                        len = (len % 8 == 0) ? (len / 8) : (len / 8 + 1);
                        byte[] data00 = new byte[arr.Length + 1];
                        arr.CopyTo(data00, 0);
                        data00[arr.Length] = (byte)len;
                        arr = data00;
                        break;
                    }
                case (byte)ModbusCmd.WRITE_10_CMD:
                    {
                        // Registers take two bytes each: 3 registers give 6 data bytes.
                        len = len * 2;
                        byte[] data01 = new byte[arr.Length + 1];
                        arr.CopyTo(data01, 0);
                        data01[arr.Length] = (byte)len;
                        arr = data01;
                        break;
                    }
                default:
                    {
                        len = 0;
                        break;
                    }
            }
            return arr;
        }

        /// <summary>
        /// ModBus 命令 协议 非固定类：
        /// 第一个字节为地址段：1 - 0xF7,高位
        /// </summary>
        private static byte[] SendTrainHead(int node, int addr, int len, int stat)
        {
            // Node must fit in a byte or Convert.ToByte throws; the address and the count go high
            // byte first.
            byte[] arr = new byte[6] 
            {  System.Convert.ToByte(node),
                 (byte)(stat & 0xFF),
                 (byte)(addr >> 8),
                 (byte)(addr & 0xFF),
                 (byte)(len >> 8),
                 (byte)(len & 0xFF)};
            return arr;
        }

        public static byte[] SendTrainCyclostyle(int node, byte[] data, int addr, int con, byte stat)
        {
            int crcDat = 0;
            byte[] arr = SendTrainHead(node, addr, con, stat);
            byte[] lenArr = SendTrainBytes(arr, ref con, stat);
            // A 0x10 write of 3 registers gives 7 + 6 + 2 = 15 bytes, and a 0x03 read gives 6 + 0
            // + 2 = 8.
            byte[] datagram = new byte[lenArr.Length + con + 2];
            lenArr.CopyTo(datagram, 0);
            if (stat == (byte)ModbusCmd.WRITE_10_CMD
                || stat == (byte)ModbusCmd.WRITE_0F_CMD)
            {
                try
                {
                    Array.Copy(data, 0, datagram, lenArr.Length, con);
                }
                catch (Exception)
                {
                    // When data is null or shorter than con, the frame comes back without its CRC.
                    return datagram;
                }
            }
            //0x05写入单个线圈
            //指令高字节=0x00时表示线圈状态位为OFF；
            //指令高字节=0xFF时表示线圈状态位为ON。
            //指令低字节恒为0x00.
            if (stat == (byte)ModbusCmd.WRITE_05_CMD)
            {
                // Overwrites header bytes 4 and 5, the count field, with the coil value.
                Array.Copy(data, 0, datagram, lenArr.Length - 2, 2);
            }

            crcDat = MyConvert.Crc16(datagram, datagram.Length - 2);
            // Crc值。低字节在前，高字节在后。和MODBUS一致
            datagram[datagram.Length - 2] = (byte)(crcDat & 0xFF);
            datagram[datagram.Length - 1] = (byte)(crcDat >> 8);
            return datagram;
        }

        /// <summary>The Modbus CRC-16 of the first len bytes.</summary>
        public static int Crc16(byte[] data, int len)
        {
            return MyConvert.Crc16(data, len);
        }
    }
}
