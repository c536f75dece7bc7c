namespace ZalveTia.Data
{
    /// <summary>
    /// 对齐方式
    /// </summary>
    public enum EnumAlign
    {
        TopLeft,
        BottomLeft
    }
}
