namespace ZalveTia.Data
{
    /// <summary>
    /// 面积量算的方式
    /// </summary>
    public enum EnumAreaMeasureMode
    {
    }
}
