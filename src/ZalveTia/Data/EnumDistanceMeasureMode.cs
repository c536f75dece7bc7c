namespace ZalveTia.Data
{
    /// <summary>
    /// 距离量算的方式
    /// </summary>
    public enum EnumDistanceMeasureMode
    {
    }
}
