namespace ZalveTia.Data
{
    /// <summary>
    /// 纹理尺寸的含义
    /// </summary>
    public enum EnumTexSizeType
    {
        RepeatCount
    }
}
