namespace ZalveTia.Data
{
    /// <summary>
    /// 坐标高程模式
    /// </summary>
    public enum EnumAltitudeMode
    {
        ClampToGround
    }
}
