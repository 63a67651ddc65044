namespace TALVEBEX
{
    //自定义转换类，这个类吧所有的输入、输出进行了封装
    //输入一定是byte类型，输出一定是string类型
    public static class MySelfConvert
    {
        /// <summary>
        /// 把hex值转换为hex字符串显示
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="DataLen"></param>
        /// <returns></returns>
        public static string HexValueConvertHexString(byte[] Data, int DataLen)
        {
            // Only the first DataLen bytes are formatted; DataLen must not exceed Data.Length or
            // indexing throws. Zero gives an empty string.
            string ReturnStr = "";

            for (int i = 0; i < DataLen; i++)
            {
                // Two uppercase hex digits per byte, so bytes 0x0A and 0xFF give "0AFF".
                ReturnStr += Data[i].ToString("X2"); //这里的X2 视为 大写的X指令结合2的参数   ToString用来把X键入的参数进行转换
            }
            return ReturnStr;
        }
    }
}
