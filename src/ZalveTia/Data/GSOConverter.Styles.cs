namespace ZalveTia.Data
{
    internal static unsafe partial class GSOConverter
    {
        /// <summary>
        /// 把引擎字符串（Utf8编码）转换为托管字符串
        /// </summary>
        /// <param name="str">引擎字符串</param>
        /// <returns>托管字符串</returns>
        public static string ToString(GSC.GSString* str)
        {
            return ToString(str->c_str());
        }
    }
}
