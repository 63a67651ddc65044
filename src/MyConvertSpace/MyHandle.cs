/*
 * Normalizes text from device replies. Dotted IPv4 strings lose the leading zeros of each segment,
 * host names pass through unchanged, and spaces outside double-quoted values are dropped.
 * ReturnVaildIpAddress first asks MyJudge.IsDomainName, then splits, trims and rebuilds the
 * address, and turns any failure into an empty string.
 */
using System;
using System.Collections.Generic;

namespace MyConvertSpace
{
    public static class MyHandle
    {


        /*******************************************
         * 
         * Function Name : ReturnVaildIpAddress
         * 
         * Descrption : 返回标准格式的IP地址,如输入IP 为：169.127.053.011，则返回 169.127.53.11
         * 
         * ***************************************/
        public static string ReturnVaildIpAddress(string IpAddress)
        {
            try
            {
                // Any character besides digits and '.' counts as a host name here, so "router1"
                // comes back untouched.
                if (MyJudge.IsDomainName(IpAddress))
                {
                    //原来是IP Domain所以直接返回
                    return IpAddress;
                }
                char[] DelimiterChars = { '.', '\r' };
                string[] TmpStr = new string[] { "", "", "", "", "", "", "", "", "", "" };
                TmpStr = IpAddress.Split(DelimiterChars);
                if (TmpStr.Length != 4)
                {
                    return "";
                }
                string TmpIpAddressStr1 = DeleateZeroWhichBeforUnZeroChar(TmpStr[0]);
                string TmpIpAddressStr2 = DeleateZeroWhichBeforUnZeroChar(TmpStr[1]);
                string TmpIpAddressStr3 = DeleateZeroWhichBeforUnZeroChar(TmpStr[2]);
                string TmpIpAddressStr4 = DeleateZeroWhichBeforUnZeroChar(TmpStr[3]);
                if (TmpIpAddressStr1 != "" && TmpIpAddressStr2 != "" && TmpIpAddressStr3 != "" && TmpIpAddressStr4 != "")
                {
                    return TmpIpAddressStr1 + "." + TmpIpAddressStr2 + "." + TmpIpAddressStr3 + "." + TmpIpAddressStr4;
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        #region DeleteZeroWhichBeforUnZero(string Str)
        /// <summary>
        /// Strips leading zeros but keeps a single '0'. "000" loses one zero per pass until only
        /// "0" is left, and "011" becomes "11". An empty segment makes Substring throw, which the
        /// caller's catch turns into an empty address.
        /// </summary>
        private static string DeleateZeroWhichBeforUnZeroChar(string Str)
        {
            while (true)
            {
                if ((Str.Length == 1) && (Str.Substring(0, 1) == "0"))
                {
                    //已经出到最后
                    return Str;
                }
                if (Str.Substring(0, 1) != "0")
                {
                    break;
                }
                Str = Str.Remove(0, 1);
            }
            return Str;
        }
        #endregion

        /// <summary>
        /// Removes the spaces of a device reply that lie outside double quotes, so that the
        /// "+TAG: a, b" padding goes while a quoted value such as "my topic" keeps its spaces.
        /// </summary>
        public static string RemoveSpacesOutsideQuotes(string Str)
        {
            // Quoted runs are tried first at each position and returned whole, so only the spaces
            // outside them vanish: +TAG: 1, "my topic" becomes +TAG:1,"my topic".
            return System.Text.RegularExpressions.Regex.Replace(Str, "\"[^\"]*\"| ", m => m.Value == " " ? "" : m.Value);
        }
    }

}
