/*
 * An immutable rectangle given by four edge coordinates, set only through the constructor and read
 * through the properties.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 表示一个矩形：左、上、右、下四条边的坐标
    /// </summary>
    public struct GSORect2d
    {
        /// <summary>
        /// A default GSORect2d has all four edges at zero.
        /// </summary>
        private double m_left;
        private double m_top;
        private double m_right;
        private double m_bottom;

        /// <summary>
        /// 构造方法
        /// </summary>
        public GSORect2d(double left, double top, double right, double bottom)
        {
            // Edges are stored as given; nothing orders left against right or top against bottom,
            // so width or height may come out negative.
            m_left = left;
            m_top = top;
            m_right = right;
            m_bottom = bottom;
        }

        public double Left { get { return m_left; } }

        public double Top { get { return m_top; } }

        public double Right { get { return m_right; } }

        public double Bottom { get { return m_bottom; } }
    }
}
