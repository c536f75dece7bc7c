namespace ZalveTia.Data
{
    /// <summary>
    /// 粒子朝向类型
    /// </summary>
    public enum EnumBillboardType
    {
        None
    }
}
