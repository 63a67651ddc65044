/*
 * Character-class tests on strings read from devices. They decide whether text is a host name
 * rather than a dotted number, whether it is hex or decimal digits, and they extract the digits
 * from mixed text.
 */
using System;
namespace MyConvertSpace
{
    public static class MyJudge
    { 
        public static Boolean IsDomainName(string name)
        {
            try
            {
                int CheckLen, i; //declare name length
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("(0-9){}");
                // Surrounding whitespace is trimmed first. An empty name, or one made only of
                // digits and dots, yields false, and a null name lands in the catch, also false.
                name = name.Trim();   //delete space
                CheckLen = name.Length;
                //check ip is vaild or not
                for (i = 0; i < CheckLen; i++)
                {
                    string mystr;
                    mystr = name.Substring(i, 1);
                    if (mystr == "0" || mystr == "1" || mystr == "2" || mystr == "3" || mystr == "4" || mystr == "5" || mystr == "6" || mystr == "7" || mystr == "8" || mystr == "9" || mystr == ".")
                    {
                        continue;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static Boolean isHexString(string Str)
        {
            // A '$' anywhere is enough to count as hex; otherwise the string must be one or more
            // hex digits and nothing else, so an empty string is false.
            if (Str.IndexOf("$") != -1)
                return true;
        return System.Text.RegularExpressions.Regex.IsMatch(Str, "^[0-9A-Fa-f]+$");
        }
        public static string ReturnHexString(string Str)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(Str, "^[0-9A-Fa-f]+$"))
            {
            }
            return "";
        }
        public static Boolean isNumberString(string Str)
        {
            return  System.Text.RegularExpressions.Regex.IsMatch(Str, "^[0-9]+$");
        }
        public static string ReturnStringNumber(string Str)
        {
            // Strings holding only 0-9 are returned as they are; otherwise every non-digit is
            // removed, so "12a-3" becomes "123".
            if (System.Text.RegularExpressions.Regex.IsMatch(Str, @"[^0-9]"))
            {
                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"\D");
                return rgx.Replace(Str, "");
            }
            return Str;
        }

    }
}
