using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ZalveTia.Data
{
    /**
     * @brief 表示有序对的宽度和高度
     * @details GSOSize2d 类型、GSOPoint2d 类型和 GSOVector2d 类型在概念上是相同的，每种类型均为一对数字。
     * 一对数字的含义取决于具体应用程序。但是，在大多数情况下，GSOSize2d 值表示宽度和高度，GSOPoint2d 值表示 x 坐标和 y 坐标，而 GSOVector2d 值表示 x 方向上的改变量和 y 方向上的改变量。
     */
    public struct GSOSize2d
    {
        /**
         * @brief 返回表示当前对象的字符串
         * @return string 表示当前对象的字符串
         */
        public override string ToString()
        {
            // Uses the current culture, so the decimal separator differs between locales; this
            // text is not meant for parsing.
            return "{Width=" + m_width.ToString(CultureInfo.CurrentCulture) + ",Height=" + m_height.ToString(CultureInfo.CurrentCulture) + "}";
        }

        /**
         * @brief 构造方法
         * @param[in] width : 宽度
         * @param[in] height : 高度
         */
        public GSOSize2d(double width, double height)
        {
            m_width = width;
            m_height = height;
        }

        /// <summary>
        /// 静态变量，表示空值
        /// </summary>
        public static readonly GSOSize2d Empty = new GSOSize2d(double.MinValue, double.MinValue);

        /// <summary>
        /// 获取一个值，该值指示 GSOSize2d 是否为 Empty
        /// </summary>
        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty means both fields are within the zero tolerance of double.MinValue.
                return GSOToolkit.IsZero(m_width - double.MinValue, Environment.DefaultMinEqualZeroPrecision, Environment.DefaultMaxEqualZeroPrecision) &&
                       GSOToolkit.IsZero(m_height - double.MinValue, Environment.DefaultMinEqualZeroPrecision, Environment.DefaultMaxEqualZeroPrecision);
            }
        }

        /// <summary>
        /// 获取或设置对象的宽度
        /// </summary>
        public double Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        /// <summary>
        /// 获取或设置对象的高度
        /// </summary>
        public double Height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        /**
         * @brief 判断指定对象是否与当前结构相等
         * @param[in] GSOSize2d : size 指定的对象
         * @return 和GSOSize2d 相等则返回true, 否则为false
         */
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GSOSize2d size)
        {
            // Equality uses a tolerance, while GetHashCode uses the exact values, so two sizes
            // that compare equal can still hash differently.
            if (GSOToolkit.IsZero(m_width - size.m_width) && GSOToolkit.IsZero(m_height - size.m_height))
            {
                return true;
            }
            return false;
        }

        /**
         * @brief 判断指定对象是否与当前结构相等
         * @param[in] object : obj 指定的对象
         * @return 和 object 相等则返回true, 否则为false
         */
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only an exact GSOSize2d type is accepted; a boxed value of any other type is never
            // equal.
            if (obj.GetType() != typeof(GSOSize2d))
            {
                return false;
            }
            return Equals((GSOSize2d)obj);
        }

        /**
         * @brief 返回当前结构的哈希代码
         * @return int 哈希代码
         */
        public override int GetHashCode()
        {
            // XOR makes swapped sizes hash the same: 2x3 and 3x2 give the same hash.
            return m_width.GetHashCode() ^ m_height.GetHashCode();
        }

        /**
         * @brief 判断指定对象是否与当前结构相等
         * @param[in] GSOSize2d : left 指定的对象1
         * @param[in] GSOSize2d : right 指定的对象2
         * @return 如果left和right相等则返回true, 否则为false
         */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator == (GSOSize2d left, GSOSize2d right)
        {
            return left.Equals(right);
        }

        /**
         * @brief 判断指定对象是否与当前结构相等
         * @param[in] GSOSize2d : left 指定的对象1
         * @param[in] GSOSize2d : right 指定的对象2
         * @return 如果left和right相等则返回true, 否则为false
         */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator != (GSOSize2d left, GSOSize2d right)
        {
            return !left.Equals(right);
        }

        /**
         * @brief 向下取整GSOSize2d对象
         * @param[in] GSOSize2d : sz 指定的对象
         * @return GSOSize2d 结果对象 
         */
        public static GSOSize2d Floor(GSOSize2d sz)
        {
            return new GSOSize2d(Math.Floor(sz.m_width), Math.Floor(sz.m_height));
        }

        /**
         * @brief 向上取整GSOSize2d对象
         * @param[in] GSOSize2d : sz 指定的对象
         * @return GSOSize2d 结果对象 
         */
        public static GSOSize2d Ceiling(GSOSize2d sz)
        {
            return new GSOSize2d(Math.Ceiling(sz.m_width), Math.Ceiling(sz.m_height));
        }

        /**
         * @brief 取GSOSize2d的四舍五入值
         * @param[in] GSOSize2d : sz 指定的对象
         * @return GSOSize2d 结果对象 
         */
        public static GSOSize2d Round(GSOSize2d sz)
        {
            // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
            return new GSOSize2d(Math.Round(sz.m_width), Math.Round(sz.m_height));
        }

        /**
         * @brief 宽
         */
        private double m_width;

        /**
         * @brief 高
         */
        private double m_height;

    }
}
