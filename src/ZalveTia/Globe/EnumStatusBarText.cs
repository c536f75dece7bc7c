namespace ZalveTia.Globe
{
    /// <summary>
    /// 状态栏上的文字项
    /// </summary>
    public enum EnumStatusBarText
    {
    }
}
