/*
 * Converts engine values into managed ones: strings through the UTF-8 overload, point sets into
 * new GSOPoint3ds objects.
 */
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
            // Hands the string's buffer to ToString(sbyte*), so a null buffer also yields an empty
            // string.
            return ToString(str->c_str());
        }

        /// <summary>
        /// 把引擎的点集复制为托管点集，复制品归调用者所有
        /// </summary>
        /// <param name="points">引擎点集</param>
        /// <returns>点集的拷贝</returns>
        public static GSOPoint3ds ToPoint3ds(GSC.NativePoint3ds* points)
        {
            // The inner object wraps the engine pointer; the returned object is built from that
            // wrapper, not from the pointer.
            return new GSOPoint3ds(new GSOPoint3ds(points));
        }
    }
}
