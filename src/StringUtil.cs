/*
 * String helpers that treat null and whitespace-only text as empty, shorten text for display, and
 * strip the wrapper around a braced payload.
 */
using System;

namespace SelviTix
{
    public class StringUtil
    {

        public static bool isNotEmpl(string str)
        {
            if (str != null && str.Trim().Length != 0)
            {
                return true;
            }
            return false;
        }

        public static bool isEmpl(string str)
        {
            if (str == null || str.Trim().Length <= 0)
            {
                return true;
            }
            return false;
        }

        public static string strSplit(string str, int len = 0)
        {
            // A length of 0 means 5, so "abcdefgh" becomes "abcde..", while "  ab   " comes back
            // unchanged because its trimmed length is only 2.
            len = len == 0 ? 5 : len;
            if (isNotEmpl(str) && len != 0)
            {
                if (str.Trim().Length > len && str.Length > len)
                {
                    return str.Substring(0, len) + "..";
                }
            }
            return str;
        }

        /**
         * 去 { 之前的所有字符
         * 去最后一个 ) 及之后的所有字符
         * 去\\ 改成 /
         * 去default 改成 defaults
         * 去/" 改成空
         */
        public static string strReplace(string str)
        {
            // The input needs a { and a later ); the last ) is dropped along with everything after
            // it.
            str = str.Substring(str.IndexOf("{"));
            str = str.Substring(0,str.LastIndexOf(")"));
            str = str.Replace("\\", "/");
            str = str.Replace("default", "defaults");
            str = str.Replace("/\"", "");
            return str;
        }
    }
}
