using System;
using System.Text;

namespace ZalveTia.Data
{
    internal static unsafe partial class GSOConverter
    {
        /// <summary>
        /// 把Utf8编码的引擎字符串转换成托管字符串
        /// </summary>
        /// <param name="str">以0结尾的Utf8字符串</param>
        /// <returns>托管字符串；空指针得到空字符串</returns>
        public static String ToString(sbyte* str)
        {
            if (str == null)
            {
                return "";
            }
            int length = 0;
            while (str[length] != 0)
            {
                length++;
            }
            return new String(str, 0, length, Encoding.UTF8);
        }
    }
}
