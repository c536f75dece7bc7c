/*
 * An immutable geographic box: a planar rectangle plus a height range, all set once by the
 * constructor.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 经纬度包围盒：平面范围与最低、最高高度
    /// </summary>
    public struct GSOGeoBBox
    {
        /// <summary>
        /// Planar extent; a default GSOGeoBBox has a zero rectangle and both heights zero.
        /// </summary>
        private GSORect2d m_rect;
        private double m_minHeight;
        private double m_maxHeight;

        /// <summary>
        /// 构造方法
        /// </summary>
        public GSOGeoBBox(GSORect2d rect, double minHeight, double maxHeight)
        {
            // Stored as given; nothing checks that minHeight is at most maxHeight.
            m_rect = rect;
            m_minHeight = minHeight;
            m_maxHeight = maxHeight;
        }

        public GSORect2d Rect { get { return m_rect; } }

        public double MinHeight { get { return m_minHeight; } }

        public double MaxHeight { get { return m_maxHeight; } }
    }
}
