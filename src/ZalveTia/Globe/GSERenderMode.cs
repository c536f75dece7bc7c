namespace ZalveTia.Globe
{
    /// <summary>
    /// The engine's render modes, as the plane control passes them to its window.
    /// </summary>
    internal enum GSERenderMode
    {
        RM_Active,
    }
}
