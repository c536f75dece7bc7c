namespace ZalveTia.Data
{
    /// <summary>
    /// 标注背景的填充效果
    /// </summary>
    public enum EnumLabelBackEffect
    {
        EFFECT_SOLID
    }
}
