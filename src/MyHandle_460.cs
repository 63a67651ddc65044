/*
 * Normalizes a typed host address. Input that the domain-name check accepts is returned unchanged.
 * Other input must split into exactly four dot-separated parts, and each part is stripped of
 * leading zeros and rejoined. The private zero-stripping helper is called once per part by the
 * public method. Any exception from either method, such as one caused by an empty part, is turned
 * into an empty-string result, which callers receive as the sign of an invalid address.
 */
using System;
using System.Collections.Generic;
using MyConvertSpace;

namespace TALVEBEX
{
    public static class MyHandle_460
    {
        /// <summary>
        /// 返回合法的ip地址
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <returns></returns>
        public static string ReturnVaildIpAddress(string IpAddress)
        {
            try
            {
                if (MyJudge.IsDomainName(IpAddress))
                {
                    return IpAddress;
                }
                //Ip地址
                char[] Sign = { '.', '\r' };
                string[] Ip = { "", "", "", "", "", "", "", "", "", "" };
                Ip = IpAddress.Split(Sign); //以点符号为分隔符
                if (Ip.Length != 4)
                {
                    return ""; //不是4个部分 直接不符合规则
                }
                string Ip1 = DeleateZeroWhichBeforUnZeroChar(Ip[0]);
                string Ip2 = DeleateZeroWhichBeforUnZeroChar(Ip[1]);
                string Ip3 = DeleateZeroWhichBeforUnZeroChar(Ip[2]);
                string Ip4 = DeleateZeroWhichBeforUnZeroChar(Ip[3]);

                if (Ip1 != "" && Ip2 != "" && Ip3 != "" && Ip4 != "")
                {
                    return (Ip1 + "." + Ip2 + "." + Ip3 + "." + Ip4);
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 删除前面的0
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private static string DeleateZeroWhichBeforUnZeroChar(string Str)
        {
            // Zeros are removed one at a time. A part made only of zeros, such as "000", stops at
            // "0" instead of becoming empty. An empty part throws on Substring, and the caller's
            // catch turns that into an empty result.
            while (true)
            {
                if (Str.Length == 1 && Str.Substring(0, 1) == "0")
                {
                    return Str;
                }
                if (Str.Substring(0, 1) == "0") //前面不可以有0
                {
                    Str = Str.Remove(0, 1);
                }
                else
                {
                    break;
                }
            }
            return Str;
        }
    }
}
