namespace ZalveTia.Globe
{
    /// <summary>
    /// 平面三维窗口的当前操作
    /// </summary>
    public enum EnumAction3D
    {
    }
}
