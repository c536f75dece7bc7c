namespace ZalveTia.Data
{
    /// <summary>
    /// 标注牵引线的线型
    /// </summary>
    public enum EnumTracktionLineType
    {
        Dot
    }
}
