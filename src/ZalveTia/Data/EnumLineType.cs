namespace ZalveTia.Data
{
    /// <summary>
    /// 线型
    /// </summary>
    public enum EnumLineType
    {
        Solid
    }
}
