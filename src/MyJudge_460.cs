/*
 * Static text checks for validating typed values. Domain-name detection scans the trimmed string
 * for any character other than an ASCII digit or a dot, so a dotted numeric address counts as not
 * a domain. The other methods test strings against regular expressions for hex digits or decimal
 * digits, or strip out non-digits.
 */
using System;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
    public static class MyJudge_460
    {
        /// <summary>
        /// 是否是合法的域名
        /// </summary>
        /// <param name="name">域名字符串</param>
        /// <returns>是否</returns>
        public static bool IsDomainName(string name)
        {
            try
            {
                Regex r = new Regex("(0-9){}");

                //去除域名中的空格
                name = name.Trim();

                int len = name.Length;

                int i = 0;
                while (i < len)
                {
                    string s = name.Substring(i, 1);
                    if (s != "0" && s != "1" && s != "2" && s != "3" && s != "4"
                    && s != "5" && s != "6" && s != "7" && s != "8" && s != "9" && s != ".")
                    {
                        return true;
                    }
                    i++;
                }
                return false;
            }
            catch (Exception)
            {
                // A null name throws on Trim and is reported here as not a domain.
                return false;
            }
        }

        /// <summary>
        /// 【合法性判断】判断字符串是不是HEX标识
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static bool isHexString(string Str)
        {
            // A '$' anywhere accepts the string whatever its other characters are. Otherwise it
            // must be one or more hex digits, so an empty string returns false.
            if (Str.IndexOf("$") != -1) //如果字符串中有$，认为是hex格式
                return true;
            else
                return Regex.IsMatch(Str, "^[0-9A-Fa-f]+$");
        }

        /// <summary>
        /// 【合法性判断】判断字符串是不是HEX标识
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static string ReturnHexString(string Str)
        {
            if (Regex.IsMatch(Str, "^[0-9A-Fa-f]+$")) //判断字符是不是全数字和ABCDEF，这样才认为是HEX字符
            {
                return "";
            }
            return ""; //其他都是非法的hex字符
        }

        /// <summary>
        /// 判断Str是否是数值类型
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static bool isNumberString(string Str)
        {
            // Only ASCII 0-9 match, and the + needs at least one digit, so an empty string returns
            // false.
            return Regex.IsMatch(Str, "^[0-9]+$");
        }

        /// <summary>
        /// 把字符串只要数字返回
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static string ReturnStringNumber(string Str)
        {
            // Example: "A1-2b3" contains non-digits, so every \D character is removed, giving
            // "123". A string that is already all digits, or is empty, is returned as is.
            if (Regex.IsMatch(Str, @"[^0-9]"))
            {
                Regex reg = new Regex(@"\D");
                return reg.Replace(Str, "");
            }
            else
                return Str;
        }
    }
}
