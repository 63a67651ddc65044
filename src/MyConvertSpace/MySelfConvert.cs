/*
 * Formats the first DataLen bytes as uppercase two-digit hex with no separators, so {0x0A, 0xFF}
 * gives "0AFF".
 */
namespace MyConvertSpace
{
    public static class MySelfConvert
    {
        public static string HexValueConvertHexString(byte[] Data, int DataLen)
        {
            string Result = "";
            for (int i = 0; i < DataLen; i++)
            {
                Result = Result + Data[i].ToString("X2");
            }
            return Result;
        }
        
    }
}
