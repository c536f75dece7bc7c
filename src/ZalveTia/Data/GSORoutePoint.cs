/*
 * Holds one route node as a plain value: its X, Y and Z position plus the speed, acceleration and
 * turn speed for reaching it. Empty is a sentinel with every field at double.MinValue, and Zero
 * has every field at 0. Equality, IsEmpty and IsZero compare each field inside a band, ±1e-16 for
 * the three coordinates and ±1e-10 for the three motion values. Hashing and text output use only X
 * and Y.
 */
using System;
using System.Runtime.InteropServices;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;

namespace ZalveTia.Data
{
	/// <summary>
	/// 路线轨迹点类
	/// </summary>
	public struct GSORoutePoint
	{
		private double m_x;
		private double m_y; //点坐标
		private double m_z;
		private double m_dSpeed; //飞行速度
		private double m_dSpeedAcceleration; //飞行到本点的加速度
		private double m_dRotateSpeed; //飞行到本点的转向速度

		/// <summary>
		/// 表示一个[Empty]路线轨迹点类
		/// </summary>
		public static readonly GSORoutePoint Empty = new GSORoutePoint(double.MinValue, double.MinValue, double.MinValue,
												double.MinValue, double.MinValue, double.MinValue);
		/// <summary>
		/// IsZero reports true for this value and also for default(GSORoutePoint), since both have
		/// every field at 0.
		/// </summary>
		public static readonly GSORoutePoint Zero = new GSORoutePoint(0, 0, 0, 0, 0, 0);
		
		public GSORoutePoint(double x, double y, double z, double dSpeed, double dSpeedAcceleration, double dRotateSpeed)
		{
			m_x = x;
			m_y = y;
			m_z = z;
			m_dSpeed = dSpeed;
			m_dSpeedAcceleration = dSpeedAcceleration;
			m_dRotateSpeed = dRotateSpeed;
		}

		/// <summary>
		/// 飞行到本节点处的X坐标
		/// </summary>
		public double X
		{
			set
			{
				m_x = value;
			}

			get
			{
				return m_x;
			}
		}

		/// <summary>
		/// 飞行到本节点处的Y坐标
		/// </summary>
		public double Y
		{
			set
			{
				m_y = value;
			}

			get
			{
				return m_y;
			}
		}

		/// <summary>
		/// 飞行到本节点处的Z坐标
		/// </summary>
		public double Z
		{
			set
			{
				m_z = value;
			}

			get
			{
				return m_z;
			}
		}

		/// <summary>
		/// 飞行到该点时的速度（单位米/秒）
		/// </summary>
		public double Speed
		{
			set
			{
				m_dSpeed = value;
			}

			get
			{
				return m_dSpeed;
			}
		}

		/// <summary>
		/// 飞行到该点时的加速度（单位（米/秒）/秒）
		/// </summary>
		public double SpeedAcceleration
		{
			set
			{
				m_dSpeedAcceleration = value;
			}

			get
			{
				return m_dSpeedAcceleration;
			}
		}

		/// <summary>
		/// 飞行到该点时的转向速度（单位度/秒）
		/// </summary>
		public double RotateSpeed
		{
			set
			{
				m_dRotateSpeed = value;
			}

			get
			{
				return m_dRotateSpeed;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GSORoutePoint left, GSORoutePoint right)
		{
			return left.Equals(right);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GSORoutePoint left, GSORoutePoint right)
		{
			return !left.Equals(right);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEmpty()
		{
			// A field holding exactly double.MinValue gives a difference of 0 and passes its band.
			// A default point fails, because 0 - double.MinValue is about 1.8e308, so an unset
			// point is zero but not Empty.
			if (m_x - double.MinValue < 1e-16 && m_x - double.MinValue > -1e-16
				&& m_y - double.MinValue < 1e-16 && m_y - double.MinValue > -1e-16
				&& m_z - double.MinValue < 1e-16 && m_z - double.MinValue > -1e-16
				&& m_dSpeed - double.MinValue < 1e-10 && m_dSpeed - double.MinValue > -1e-10
				&& m_dSpeedAcceleration - double.MinValue < 1e-10 && m_dSpeedAcceleration - double.MinValue > -1e-10
				&& m_dRotateSpeed - double.MinValue < 1e-10 && m_dRotateSpeed - double.MinValue > -1e-10)
			{
				return true;
			}

			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsZero()
		{
			// Example: a point with X = 1e-17 and all else 0 still counts as zero, but one with
			// speed 1e-9 does not.
			if (m_x < 1e-16 && m_x > -1e-16
				&& m_y < 1e-16 && m_y > -1e-16
				&& m_z < 1e-16 && m_z > -1e-16
				&& m_dSpeed < 1e-10 && m_dSpeed > -1e-10
				&& m_dSpeedAcceleration < 1e-10 && m_dSpeedAcceleration > -1e-10
				&& m_dRotateSpeed < 1e-10 && m_dRotateSpeed > -1e-10)
			{
				return true;
			}

			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Only an exact GSORoutePoint passes; a boxed value of any other type returns false
			// before the field comparison.
			if (obj.GetType() != typeof(GSORoutePoint))
			{
				return false;
			}

			return this.Equals((GSORoutePoint)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(GSORoutePoint pt)
		{
			// Near X = 100, adjacent doubles lie about 1.4e-14 apart, so the ±1e-16 coordinate
			// band accepts only exact equality there. Motion values are looser: speeds 5 and 5 +
			// 1e-11 are equal, but 5 and 5 + 1e-9 are not.
			if (m_x -pt.m_x < 1e-16 && m_x - pt.m_x > -1e-16
				&& m_y - pt.m_y < 1e-16 && m_y - pt.m_y > -1e-16
				&& m_z - pt.m_z < 1e-16 && m_z - pt.m_z > -1e-16
				&& m_dSpeed - pt.m_dSpeed < 1e-10 && m_dSpeed - pt.m_dSpeed > -1e-10
				&& m_dSpeedAcceleration - pt.m_dSpeedAcceleration < 1e-10 && m_dSpeedAcceleration - pt.m_dSpeedAcceleration > -1e-10
				&& m_dRotateSpeed - pt.m_dRotateSpeed < 1e-10 && m_dRotateSpeed - pt.m_dRotateSpeed > -1e-10)
			{
				return true;
			}

			return false;
		}

		public override string ToString()
		{
			// Formats only X and Y with the current culture, so a culture that uses a decimal
			// comma prints "{X=1,5,Y=2}" for X = 1.5 and Y = 2.
			return "{X=" + this.m_x.ToString(global::System.Globalization.CultureInfo.CurrentCulture) + ",Y=" + this.m_y.ToString(global::System.Globalization.CultureInfo.CurrentCulture) + "}";
		}

		public override int GetHashCode()
		{
			// Z and the motion values are left out, so points differing only there share a hash.
			// Since the two hashes are XORed, any point with X equal to Y, such as (3, 3), hashes
			// to 0.
			return this.m_x.GetHashCode() ^ this.m_y.GetHashCode();
		}

		/// <summary>
		/// Replaces all six fields at once. Because this is a struct, calling it on a copy leaves
		/// the original unchanged.
		/// </summary>
		public void SetValue(double x, double y, double z, double dSpeed, double dSpeedAcceleration, double dRotateSpeed)
		{
			m_x = x;
			m_y = y;
			m_z = z;
			m_dSpeed = dSpeed;
			m_dRotateSpeed = dRotateSpeed;
			m_dSpeedAcceleration = dSpeedAcceleration;
		}
	}
}
