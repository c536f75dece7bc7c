namespace ZalveTia.Globe
{
    /// <summary>
    /// The cursor IDs that the engine asks the plane control to load.
    /// </summary>
    internal enum GSOCursor
    {
        Arrow,
        Hand,
        HandDrag,
        HandRoll,
        ForeFinger,
        RectZoomIn,
        RectZoomOut,
        Dot,
        PolyLine,
        Polygon,
        SelectObject,
        MoveObject,
        RotateObject,
        ElevateObject,
        ScaleObject,
        Arrow3D,
    }
}
