namespace ZalveTia.Globe
{
    /// <summary>
    /// The cursor IDs that the engine asks the plane control to load, numbered as the engine
    /// numbers its cursors in GSOGlobeControl.EnumCursorAction: 0 is no cursor, the drawing and
    /// measuring cursors are 6 to 10, the object cursors 11 to 15.
    /// </summary>
    internal enum GSOCursor
    {
        Arrow = 1,
        Hand = 2,
        HandDrag = 3,
        HandRoll = 4,
        ForeFinger = 5,
        RectZoomIn = 6,
        RectZoomOut = 7,
        Dot = 8,
        PolyLine = 9,
        Polygon = 10,
        SelectObject = 11,
        MoveObject = 12,
        RotateObject = 13,
        ElevateObject = 14,
        ScaleObject = 15,
        Arrow3D = 16,
    }
}
