namespace ZalveTia.Data
{
    /// <summary>
    /// 数据引擎类型
    /// </summary>
    public enum EnumEngineType
    {
    }
}
