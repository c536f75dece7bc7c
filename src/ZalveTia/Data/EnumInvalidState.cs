/*
 * The result of checking a field or dataset name: Valid, or the first check that failed.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 字段名或数据集名的检查结果
    /// </summary>
    internal enum EnumInvalidState
    {
        Valid,
        Null,
        Empty,
        OutOfRange,
        InvalidChar,
        PrefixError
    }
}
