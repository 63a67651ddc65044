/*
 * Pulls comma-separated fields out of a device reply in the manner of C sscanf, and cuts
 * substrings between markers. Both sscanf overloads find the first occurrence of a prefix and read
 * x-1 fields ending at commas plus a last field ending at '\r'. They store the fields in DataStr
 * and return how many were stored, and one overload also strips double quotes from chosen fields.
 * Any exception, such as DataStr being shorter than x, makes them return 0.
 */
using System;

namespace SScanfSpace
{
    static class ScanfClass
    {
        /// <summary>
        /// Example: buf +TAG:"a",5 followed by '\r', Str "+TAG:", x 2 and QuotationMarksIndexArry
        /// {0} give DataStr {"a", "5"} and a result of 2. Spaces after commas stay in the fields.
        /// </summary>
        public static int sscanf(string buf, string Str, int x , ref string[] DataStr , int[] QuotationMarksIndexArry)
        {
            try
            {
                int MarkIndex = -1; //分隔符位置
                int PointIndex = -1;
                int num = 0; //声明整数索引数值
                string tmpStr = ""; //声明临时字串
                int QuotationMarksArrayIndex = 0; //指定之数组指针

                MarkIndex = buf.IndexOf(Str);

                
                //先找到子字串，然后进行查找
                if (MarkIndex != -1)
                {
                    MarkIndex = MarkIndex + Str.Length;

                    for (num = 0; num < x - 1; num++)
                    {
                        // A comma inside a quoted value still ends the field, because this search
                        // does not track quotes.
                        PointIndex = buf.IndexOf(",", MarkIndex);
                        if (PointIndex != -1)
                        {
                            DataStr[num] = buf.Substring(MarkIndex, PointIndex - MarkIndex);

                            // QuotationMarksIndexArry must list field indexes in ascending order.
                            // Once the last entry has been used, no further fields are checked.
                            if (QuotationMarksArrayIndex < QuotationMarksIndexArry.Length && num == QuotationMarksIndexArry[QuotationMarksArrayIndex]) //用来去除有""的字符串
                            {
                                tmpStr = DataStr[num];
                                // A listed field with no quote ends parsing early. The field is
                                // already stored in DataStr, but the returned count leaves it out.
                                if(tmpStr.IndexOf("\"") == -1)      //是否该索引有没要求得 "
                                {
                                    //无需要求得，直接退出
                                    return num;
                                   
                                }

                                DataStr[num] = tmpStr.Replace("\"", "");
                             
                                QuotationMarksArrayIndex++;
                            }

                            MarkIndex = PointIndex + 1;
                        }
                        else
                        {
                            // If there are fewer commas than expected, the count of complete
                            // fields read so far is returned.
                            return num;
                        }
                        PointIndex = -1;
                    }

                    // The last field runs to '\r'. If no '\r' follows, that field is left unset
                    // and the result is x-1. With x of 0 or less, nothing is read and 0 is
                    // returned.
                    if (x > 0)
                    {
                        PointIndex = buf.IndexOf("\r", MarkIndex);
                        if (PointIndex != -1)
                        {
                            DataStr[num] = buf.Substring(MarkIndex, PointIndex - MarkIndex);

                            // Unlike the comma-ended fields, a listed last field has its quotes
                            // removed without requiring that it had any.
                            if (QuotationMarksArrayIndex < QuotationMarksIndexArry.Length && num == QuotationMarksIndexArry[QuotationMarksArrayIndex]) //用来去除有""的字符串
                            {
                                tmpStr = DataStr[num];
                                DataStr[num] = tmpStr.Replace("\"", "");
                                QuotationMarksArrayIndex++;
                            }
                            MarkIndex = PointIndex + 1;
                            num = num + 1;
                        }
                    }

                }

                return num;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Finds BeginStr from the start and looks for EndStr only after it. If either is missing,
        /// or Mode is outside 0 to 3, the result is empty. With "a[xy]b", "[" and "]", Mode 0 gives
        /// "xy", Mode 1 gives "[xy" and Mode 3 gives "[xy]".
        /// </summary>
        public static string CutOffString(string TotalStr, string BeginStr ,string EndStr , int Mode)
        {
            int BeginIndex, EndIndex;
            BeginIndex = EndIndex = -1;

            BeginIndex = TotalStr.IndexOf(BeginStr,0);
            if (BeginIndex != -1)
            {
                EndIndex = TotalStr.IndexOf(EndStr, BeginIndex + BeginStr.Length);
                if (EndIndex != -1)
                {
                    if (Mode == 0)
                    {
                        return TotalStr.Substring(BeginIndex + BeginStr.Length, EndIndex - BeginIndex -BeginStr.Length);
                    }
                    if (Mode ==1)
                    {
                        return TotalStr.Substring(BeginIndex, EndIndex - BeginIndex);
                    }
                    if (Mode == 2)
                    {
                        return TotalStr.Substring(BeginIndex + EndStr.Length, EndIndex - BeginIndex - EndStr.Length + EndStr.Length);
                    }
                    if (Mode == 3)
                    {
                        return TotalStr.Substring(BeginIndex, EndIndex - BeginIndex + EndStr.Length);
                    }

                }
            }

            return "" ;
        }
        /// <summary>
        /// Splits fields the same way as the overload above but without quote handling. For
        /// example, "+CSQ: 23,99\r\n" with Str "+CSQ: " and x 2 gives {"23", "99"} and returns 2.
        /// </summary>
        public static int sscanf(string buf, string Str, int x, ref string[] DataStr)
        {
            try
            {
                int MarkIndex = -1; //分隔符位置
                int PointIndex = -1;
                int num = 0; //声明整数索引数值


                MarkIndex = buf.IndexOf(Str);


                //先找到子字串，然后进行查找
                if (MarkIndex != -1)
                {
                    MarkIndex = MarkIndex + Str.Length;

                    for (num = 0; num < x - 1; num++)
                    {
                        PointIndex = buf.IndexOf(",", MarkIndex);
                        if (PointIndex != -1)
                        {
                            DataStr[num] = buf.Substring(MarkIndex, PointIndex - MarkIndex);


                            MarkIndex = PointIndex + 1;
                        }
                        else
                        {
                            return num;
                        }
                        PointIndex = -1;
                    }

                    if (x > 0)
                    {
                        PointIndex = buf.IndexOf("\r", MarkIndex);
                        if (PointIndex != -1)
                        {
                            DataStr[num] = buf.Substring(MarkIndex, PointIndex - MarkIndex);

                            num = num + 1;
                        }
                    }

                }

                return num;
            }
            catch 
            {
 
                return 0;
            }
        }

    }



    
}
