namespace ZalveTia.Data
{
    /// <summary>
    /// 粒子公告板方式
    /// </summary>
    public enum EnumBillboardType
    {
        None
    }
}
