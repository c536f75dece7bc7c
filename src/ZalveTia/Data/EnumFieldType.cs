namespace ZalveTia.Data
{
    /// <summary>
    /// 字段类型
    /// </summary>
    public enum EnumFieldType
    {
        None
    }
}
