namespace ZalveTia.Data
{
    /// <summary>
    /// 粒子效果器的时间类型
    /// </summary>
    public enum EnumEffectorTimeType
    {
        FromBornSeconds
    }
}
