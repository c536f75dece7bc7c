/*
 * Names the kinds of data source; Undefined is first, so it is the zero default.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 数据源类型
    /// </summary>
    public enum EnumDataSourceType
    {
        Undefined,
        SqlServer,
        Oracle
    }
}
