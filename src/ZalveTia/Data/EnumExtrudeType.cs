namespace ZalveTia.Data
{
    /// <summary>
    /// 拉伸方式
    /// </summary>
    public enum EnumExtrudeType
    {
        ExtrudeNone
    }
}
