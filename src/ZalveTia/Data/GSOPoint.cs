/*
 * Defines mutable 2D and 3D double-precision point values with sentinel static instances and
 * comparison within an absolute tolerance. Equals, IsEmpty and IsZero test each coordinate against
 * that tolerance instead of exactly, and == and != go through the same Equals. Floor, Round and
 * Ceiling return new points with each coordinate passed through the matching Math function, while
 * Offset and SetValue change the point in place.
 */
#pragma warning disable CS1591

namespace ZalveTia.Data
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// default(GSOPoint2d) is (0,0), which equals Zero and not Empty.
    /// </summary>
    public struct GSOPoint2d
    {
        private double m_x;
        private double m_y;

        /// <summary>
        /// Sentinel with both coordinates at double.MinValue, recognized by IsEmpty.
        /// </summary>
        public static readonly GSOPoint2d Empty;

        public static readonly GSOPoint2d Zero;

        static GSOPoint2d()
        {
            Empty = new GSOPoint2d(double.MinValue, double.MinValue);
            Zero = new GSOPoint2d(0.0, 0.0);
        }

        public GSOPoint2d(double x, double y)
        {
            this.m_x = x;
            this.m_y = y;
        }

        public double X
        {
            get
            {
                return m_x;
            }
            set
            {
                m_x = value;
            }
        }

        public double Y
        {
            get
            {
                return m_y;
            }
            set
            {
                m_y = value;
            }
        }

        /// <summary>
        /// Rounds toward negative infinity: (-1.5, 1.5) becomes (-2, 1).
        /// </summary>
        public static GSOPoint2d Floor(GSOPoint2d pt)
        {
            GSOPoint2d gSOPoint2d = default(GSOPoint2d);
            gSOPoint2d.m_x = Math.Floor(pt.m_x);
            gSOPoint2d.m_y = Math.Floor(pt.m_y);
            return gSOPoint2d;
        }

        /// <summary>
        /// Math.Round by default sends halves to the even neighbor, so 2.5 becomes 2 and 3.5
        /// becomes 4.
        /// </summary>
        public static GSOPoint2d Round(GSOPoint2d pt)
        {
            GSOPoint2d gSOPoint2d = default(GSOPoint2d);
            gSOPoint2d.m_x = Math.Round(pt.m_x);
            gSOPoint2d.m_y = Math.Round(pt.m_y);
            return gSOPoint2d;
        }

        /// <summary>
        /// Rounds toward positive infinity: (-1.5, 1.5) becomes (-1, 2).
        /// </summary>
        public static GSOPoint2d Ceiling(GSOPoint2d value)
        {
            GSOPoint2d gSOPoint2d = default(GSOPoint2d);
            gSOPoint2d.m_x = Math.Ceiling(value.m_x);
            gSOPoint2d.m_y = Math.Ceiling(value.m_y);
            return gSOPoint2d;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GSOPoint2d left, GSOPoint2d right)
        {
            return left.Equals(right);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GSOPoint2d left, GSOPoint2d right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Near double.MinValue, adjacent doubles differ by far more than 1E-16, so this is true
        /// only when both coordinates are exactly double.MinValue.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEmpty()
        {
            if (Math.Abs(m_x - double.MinValue) < 1E-16 && Math.Abs(m_y - double.MinValue) < 1E-16)
            {
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsZero()
        {
            if (Math.Abs(m_x) < 1E-16 && Math.Abs(m_y) < 1E-16)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Demands the exact runtime type GSOPoint2d, so null or any other type, GSOPoint3d
        /// included, gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null && !(obj.GetType() != typeof(GSOPoint2d)))
            {
                return Equals((GSOPoint2d)obj);
            }
            return false;
        }

        /// <summary>
        /// The 1E-16 tolerance is smaller than the gap between doubles near 1.0, about 2.2E-16, so
        /// for such coordinates this is an exact match: 1.0 and the next double above it are
        /// unequal. The tolerance only loosens the test for values very close to zero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GSOPoint2d pt)
        {
            if (Math.Abs(m_x - pt.m_x) < 1E-16 && Math.Abs(m_y - pt.m_y) < 1E-16)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Changes this value in place; when called on a copy, such as one returned from a
        /// property, only that copy moves.
        /// </summary>
        public void Offset(double dx, double dy)
        {
            m_x += dx;
            m_y += dy;
        }

        /// <summary>
        /// Formats as {X=1.5,Y=2}, with the digits and decimal separator taken from the current
        /// culture.
        /// </summary>
        public override string ToString()
        {
            return "{X=" + m_x.ToString(CultureInfo.CurrentCulture) + ",Y=" + m_y.ToString(CultureInfo.CurrentCulture) + "}";
        }

        /// <summary>
        /// XOR of the component hashes, so swapped points such as (1,2) and (2,1) hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return m_y.GetHashCode() ^ m_x.GetHashCode();
        }

        public void SetValue(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

    }

    public struct GSOPoint3d
    {
        private double m_x;
        private double m_y;
        private double m_z;

        public static readonly GSOPoint3d Empty;

        public static readonly GSOPoint3d Zero;

        /// <summary>
        /// All three coordinates are 1.0.
        /// </summary>
        public static readonly GSOPoint3d Unit;

        static GSOPoint3d()
        {
            Empty = new GSOPoint3d(double.MinValue, double.MinValue, double.MinValue);
            Zero = new GSOPoint3d(0.0, 0.0, 0.0);
            Unit = new GSOPoint3d(1.0, 1.0, 1.0);
        }

        public GSOPoint3d(double x, double y, double z)
        {
            this.m_x = x;
            this.m_y = y;
            this.m_z = z;
        }

        public double X
        {
            get
            {
                return m_x;
            }
            set
            {
                m_x = value;
            }
        }

        public double Y
        {
            get
            {
                return m_y;
            }
            set
            {
                m_y = value;
            }
        }

        public double Z
        {
            get
            {
                return m_z;
            }
            set
            {
                m_z = value;
            }
        }

        public static GSOPoint3d Round(GSOPoint3d pt)
        {
            GSOPoint3d result = default(GSOPoint3d);
            result.m_x = Math.Round(pt.m_x);
            result.m_y = Math.Round(pt.m_y);
            result.m_z = Math.Round(pt.m_z);
            return result;
        }

        public static GSOPoint3d Floor(GSOPoint3d pt)
        {
            GSOPoint3d result = default(GSOPoint3d);
            result.m_x = Math.Floor(pt.m_x);
            result.m_y = Math.Floor(pt.m_y);
            result.m_z = Math.Floor(pt.m_z);
            return result;
        }

        public static GSOPoint3d Ceiling(GSOPoint3d pt)
        {
            GSOPoint3d result = default(GSOPoint3d);
            result.m_x = Math.Ceiling(pt.m_x);
            result.m_y = Math.Ceiling(pt.m_y);
            result.m_z = Math.Ceiling(pt.m_z);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GSOPoint3d left, GSOPoint3d right)
        {
            return left.Equals(right);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GSOPoint3d left, GSOPoint3d right)
        {
            return !left.Equals(right);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEmpty()
        {
            // X and Y use 1E-16 but Z uses 1E-10, here and in IsZero and Equals; a Z of 5E-11
            // counts as zero while the same X would not.
            if (Math.Abs(m_x - double.MinValue) < 1E-16 && Math.Abs(m_y - double.MinValue) < 1E-16 && Math.Abs(m_z - double.MinValue) < 1E-10)
            {
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsZero()
        {
            if (Math.Abs(m_x) < 1E-16 && Math.Abs(m_y) < 1E-16 && Math.Abs(m_z) < 1E-10)
            {
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Only an exact GSOPoint3d passes the type check; null, GSOPoint2d and other types
            // give false.
            if (obj != null && !(obj.GetType() != typeof(GSOPoint3d)))
            {
                return Equals((GSOPoint3d)obj);
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GSOPoint3d pt)
        {
            if (Math.Abs(m_x - pt.m_x) < 1E-16 && Math.Abs(m_y - pt.m_y) < 1E-16 && Math.Abs(m_z - pt.m_z) < 1E-10)
            {
                return true;
            }
            return false;
        }

        public void Offset(double dx, double dy, double dz)
        {
            m_x += dx;
            m_y += dy;
            m_z += dz;
        }

        public void SetValue(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        public override int GetHashCode()
        {
            return m_x.GetHashCode() ^ (m_z.GetHashCode() ^ m_y.GetHashCode());
        }

        public override string ToString()
        {
            // Unlike GSOPoint2d, this prints bare x,y,z joined by commas without labels or braces,
            // whatever decimal separator the current culture uses.
            return m_x.ToString(CultureInfo.CurrentCulture) + "," + m_y.ToString(CultureInfo.CurrentCulture) + "," + m_z.ToString(CultureInfo.CurrentCulture);
        }

    }


}
