/*
 * Converts integers into Chinese numeral text, maps serial baud-rate strings to list positions and
 * back, and checks whether a string contains an IP-style pattern. NumberToChinese works
 * recursively on its decimal digits. ReturnBaudRateIndex and ReturnBaudRateString use the same
 * eleven-entry table in descending order, so changing one means changing the other to keep
 * round-trips consistent.
 */
using System;

namespace TALVEBEX
{
    public static class UConvert
    {
        public static String NumberToChinese(Int32 number)
        {
            String str;//返回的结果
            String astring, bstring;
            String temp = number.ToString(); //把数字强制转换为字符串
            // Only the leading digit is translated here; the remaining digits are handled by the
            // recursive call below.
            String s = temp.Substring(0, 1); //在数字范围内逐个置换

            switch (s) 
            {
                case "1":
                    str = "一";
                    break;
                case "2":
                    str = "二";
                    break;
                case "3":
                    str = "三";
                    break;
                case "4":
                    str = "四";
                    break;
                case "5":
                    str = "五";
                    break;
                case "6":
                    str = "六";
                    break;
                case "7":
                    str = "七";
                    break;
                case "8":
                    str = "八";
                    break;
                case "9":
                    str = "九";
                    break;
                default:
                    str = "零";
                    break;
            }

            // The digit count picks the place-value unit that follows the leading digit, so 3
            // digits gives 百 and 5 digits gives 万.
            switch (temp.Length) 
            {
                case 2:
                    bstring = "十";
                    break;
                case 3:
                    bstring = "百";
                    break;
                case 4:
                    bstring = "千";
                    break;
                case 5:
                    bstring = "万";
                    break;
                case 6:
                    bstring = "十";
                    break;
                case 7:
                    bstring = "百";
                    break;
                default:
                    bstring = null;
                    break;
            }

            // A single-digit number gets no unit suffix.
            switch (temp.Length > 1) 
            {
                case true:
                    astring = bstring;
                    break;
                default:
                    astring = "";
                    break;
            }

            if (temp.Length > 1)      //如果传入的数大于或等于10，递归！                 
            {
                String rest = temp.Substring(1, temp.Length - 1);
                // Parsing drops leading zeros, so "05" becomes 5; the length comparison below
                // depends on that.
                Int32 restValue = Int32.Parse(rest);
                str += astring;
                // A zero remainder stops recursion, so 10 yields 一十 with nothing after the unit.
                if (restValue != 0)
                {
                    // If parsing shortened the remainder, zeros were skipped and one 零 is
                    // inserted. For 105 the remainder "05" parses to 5, giving 一百 + 零 + 五 = 一百零五.
                    str += (restValue.ToString().Length < rest.Length ? "零" : "") + NumberToChinese(restValue);
                }
            }

            return str;
        }

        /// <summary>
        /// Returns the position of a rate in the descending table, or -1 when the string is not one
        /// of the eleven listed rates.
        /// </summary>
        public static int ReturnBaudRateIndex(string data)
        {
            switch (data)
            {
                case "460800":
                    return 0;

                case "230400":
                    return 1;

                case "115200":
                    return 2;

                case "57600":
                    return 3;

                case "38400":
                    return 4;

                case "19200":
                    return 5;

                case "14400":
                    return 6;

                case "9600":
                    return 7;

                case "4800":
                    return 8;

                case "2400":
                    return 9;

                case "1200":
                    return 10;
            }
            return -1;
        }

        /// <summary>
        /// Inverse of ReturnBaudRateIndex. An index outside 0–10 yields an empty string.
        /// </summary>
        public static string ReturnBaudRateString(int index)
        {
            switch (index)
            {
                case 0:
                    return "460800";
                case 1:
                    return "230400";

                case 2:
                    return "115200";

                case 3:
                    return "57600";

                case 4:
                    return "38400";

                case 5:
                    return "19200";

                case 6:
                    return "14400";

                case 7:
                    return "9600";
                case 8:
                    return "4800";

                case 9:
                    return "2400";

                case 10:
                    return "1200";

            }
            return "";
        }

        public static bool IsIpStr(string str)
        {
            // The pattern is not anchored, so it succeeds if four dot-separated digit runs appear
            // anywhere in the string. Digit runs of any length match.
            System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"(\d+)\.(\d+)\.(\d+)\.(\d+)");
            System.Text.RegularExpressions.Match match = reg1.Match(str);
            if (match.Success && match.Groups.Count == 5)
            {
                return true;
            }
            else
                return false;
        }
    }
}
