namespace ZalveTia.Data
{
    /// <summary>
    /// 许可相关类
    /// </summary>
    public static class GSOLicenseCheck
    {
    }
}
