using System;

namespace TALVEBEX
{
    /// <summary>
    /// Conversions the forms share: the Modbus CRC, hex text to bytes, combo indexes to values.
    /// </summary>
    public static class MyConvert
    {
        /// <summary>The white-label switch: the same flag as <see cref="MyConfig.UnMarkProduct"/>.</summary>
        public static bool isUnmark
        {
            get { return MyConfig.UnMarkProduct; }
        }

        /// <summary>
        /// The Modbus CRC-16 (polynomial 0xA001, start 0xFFFF) of the first len bytes. Sent low
        /// byte first; over a whole frame with its CRC it gives 0.
        /// </summary>
        public static int Crc16(byte[] data, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }

        /// <summary>Hex digit characters (e.g. "01A2") to bytes ({ 0x01, 0xA2 }).</summary>
        public static byte[] StringToHex(byte[] src, int src_len)
        {
            return UI_SET_GET_Class.StringToHex(src, src_len);
        }

        /// <summary>Bytes as hex text, two digits each.</summary>
        public static string ConvertByteArryToString(byte[] data)
        {
            return ConvertByteArryToString(data, data == null ? 0 : data.Length);
        }

        /// <summary>The first len bytes as hex text, two digits each.</summary>
        public static string ConvertByteArryToString(byte[] data, int len)
        {
            return UI_SET_GET_Class.BytesTohexString(data, len);
        }

        /// <summary>Only "0" is false.</summary>
        public static bool StringToBool(string Str)
        {
            return Str != "0";
        }

        /// <summary>0 is false, anything else true.</summary>
        public static bool IntToBool(int value)
        {
            return value != 0;
        }

        /// <summary>Hex text ("1A") to its value (26).</summary>
        public static int HexStringToInt(string hex)
        {
            return Convert.ToInt32(hex, 16);
        }

        /// <summary>The baud rate of a baud combo index; -1 for an unknown index.</summary>
        public static int GetBaudRate(int num)
        {
            switch (num)
            {
                case 0: return (115200);
                case 1: return (57600);
                case 2: return (38400);
                case 3: return (19200);
                case 4: return (14400);
                case 5: return (9600);
                case 6: return (4800);
                case 7: return (2400);
                case 8: return (1200);
                default: return (-1);
            }
        }

        /// <summary>The baud combo index of a baud rate's text; -1 for one not listed.</summary>
        public static int ReturnBaudRateNum(string baudrate)
        {
            for (int i = 0; GetBaudRate(i) != -1; i++)
            {
                if (GetBaudRate(i).ToString() == baudrate)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>Build-wide switches.</summary>
    public static class MyConfig
    {
        /// <summary>White-label build: the forms leave out the maker's title and icon. Off.</summary>
        public static bool UnMarkProduct = false;
    }

    /// <summary>The Modbus CRC check of a received frame.</summary>
    public static class CRC16
    {
        /// <summary>True when the first len bytes end with their own CRC; false for fewer than 3 bytes.</summary>
        public static bool Check(byte[] data, int len)
        {
            return data != null && len >= 3 && len <= data.Length && MyConvert.Crc16(data, len) == 0;
        }
    }
}

namespace CRC16Space
{
    /// <summary>The terminal's hex and CRC helpers: the same as <see cref="TALVEBEX.MyConvert"/>.</summary>
    public static class CRC16Class
    {
        public static byte[] StringToHex(byte[] src, int src_len)
        {
            return TALVEBEX.MyConvert.StringToHex(src, src_len);
        }

        public static int Crc16(byte[] data, int len)
        {
            return TALVEBEX.MyConvert.Crc16(data, len);
        }
    }
}
