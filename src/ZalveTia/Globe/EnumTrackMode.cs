namespace ZalveTia.Globe
{
    /// <summary>
    /// 跟踪模式
    /// </summary>
    public enum EnumTrackMode
    {
        GroundTrack
    }
}
