/*
 * Turns a zero-terminated UTF-8 native string into a managed string; a null pointer gives an empty
 * string.
 */
using System;
using System.Text;

namespace ZalveTia.Data
{
    internal static unsafe partial class GSOConverter
    {
        /// <summary>
        /// 把Utf8编码的原生字符串转换成托管字符串；空指针得到空字符串
        /// </summary>
        public static string ToString(sbyte* str)
        {
            if (str == null)
            {
                return "";
            }
            // Counts bytes up to the terminating zero, so the length is in bytes, not characters:
            // "é" is 2 bytes.
            int nLength = 0;
            while (str[nLength] != 0)
            {
                nLength++;
            }
            return new string(str, 0, nLength, Encoding.UTF8);
        }
    }
}
