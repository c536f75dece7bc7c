namespace ZalveTia.Data
{
    /// <summary>
    /// 箭头形状
    /// </summary>
    public enum EnumArrowShape
    {
        Shape3D
    }
}
