/*
 * Lists the data encodings; Shp is first, so an unset value is Shp.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 数据编码类型
    /// </summary>
    public enum EnumEncodeType
    {
        Shp,
        Gbk,
        Utf16,
        Utf16be
    }
}
