namespace ZalveTia.Data
{
    /// <summary>
    /// 多边形的绘制方式
    /// </summary>
    public enum EnumPolygonMode
    {
        Solid
    }
}
