using System;
using System.Text;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;
using ZalveTia.Data;
using ZalveTia.Globe;

namespace ZalveTia.Data
{
	/// <summary>
	/// 路线轨迹类
	/// </summary>
	public partial class GSORoute : IDisposable
	{
		unsafe internal GSC.GSRoute* gscHandle
		{
			get { return m_pRoute; }
			set { m_pRoute = value; }
		}

		unsafe private protected GSC.GSRoute* m_pRoute;
		private protected bool m_bDisposable;

		unsafe internal GSORoute(GSC.GSRoute* pRoute)
		{
			m_pRoute = pRoute;
			// Routes are wrapped as non-disposable, so an explicit Dispose throws unless the flag
			// is changed.
			m_bDisposable = false;
		}

		/// <summary>
		/// bClone makes an owned copy of the native route; otherwise the route is borrowed.
		/// </summary>
		unsafe internal GSORoute(GSC.GSRoute* pRoute, bool bClone)
		{
			m_pRoute = (bClone && pRoute != null) ? GSCNative.GSRoute_Clone(pRoute) : pRoute;
			m_bDisposable = bClone;
		}

		/// <summary>
		/// Frees the native route only when owned, and forgets the pointer in either case.
		/// </summary>
		unsafe private void ReleaseInnerPointer()
		{
			if (m_bDisposable && m_pRoute != null)
			{
				GSCNative.GSRoute_Destruct(m_pRoute);
				Module1.delete(m_pRoute);
			}
			m_pRoute = null;
		}

		private void NativeDispose()
		{
			if (!m_bDisposable)
			{
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}

			ReleaseInnerPointer();
		}

		/// <summary>
		/// 坐标高程模式
		/// </summary>
		unsafe public EnumAltitudeMode AltitudeMode
		{
			get
			{
				if (m_pRoute != null)
					return (EnumAltitudeMode)GSCNative.GSRoute_GetAltitudeMode(m_pRoute);

				// A route without a native object reports ClampToGround.
				return EnumAltitudeMode.ClampToGround;
			}

			set
			{
				if (m_pRoute != null)
					GSCNative.GSRoute_SetAltitudeMode(m_pRoute, (GSC.AltitudeMode)value);
			}
		}

		/// <summary>
		/// 返回路线轨迹中轨迹点的个数
		/// </summary>
		unsafe public int Count
		{
			get
			{
				if (m_pRoute != null)
					return GSCNative.GSRoute_GetCount(m_pRoute);

				return 0;
			}
		}

		/// <summary>
		/// 设置速度（单位米/秒）
		/// </summary>
		unsafe public double Speed
		{
			// Speed, acceleration and rotate speed are write-only and pass straight to the native
			// route with no range check.
			set
			{
				if (m_pRoute != null)
					GSCNative.GSRoute_SetSpeed(m_pRoute, value);
			}
		}

		/// <summary>
		/// 设置速度加速度（单位（米/秒）/秒）
		/// </summary>
		unsafe public double SpeedAcceleration
		{
			set
			{
				if (m_pRoute != null)
					GSCNative.GSRoute_SetSpeedAcceleration(m_pRoute, value);
			}
		}

		/// <summary>
		/// 设置旋转速度度（单位度/秒）
		/// </summary>
		unsafe public double RotateSpeed
		{
			set
			{
				if (m_pRoute != null)
					GSCNative.GSRoute_SetRotateSpeed(m_pRoute, value);
			}
		}

		/// <summary>
		/// 环形路线指示器，路线是否为环形（并非圈，是路线首尾相连）
		/// </summary>
		unsafe public bool CircleRoute
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pRoute != null)
				{
					// Any non-zero native value means the route's first and last points are
					// connected.
					return GSCNative.GSRoute_GetCircleRoute(m_pRoute) != 0;
				}

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pRoute != null)
					GSCNative.GSRoute_SetCircleRoute(m_pRoute, (byte)(value ? 1 : 0));
			}
		}

		/// <summary>
		/// 添加一个轨迹节点
		/// </summary>
		/// <param name="x">飞行到本节点处的X坐标</param>
		/// <param name="y">飞行到本节点处的Y坐标</param>
		/// <param name="z">飞行到本节点处的Z坐标</param>
		/// <param name="dSpeed">飞行到该点时的速度</param>
		/// <param name="dSpeedAcceleration">飞行到该点时的加速度</param>
		/// <param name="dRotateSpeed">飞行到该点时的旋转速度</param>
		unsafe public void Add(double x, double y, double z, double dSpeed, double dSpeedAcceleration, double dRotateSpeed)
		{
			if (m_pRoute != null)
				GSCNative.GSRoute_Add(m_pRoute, x, y, z, dSpeed, dSpeedAcceleration, dRotateSpeed);
		}

		/// <summary>
		/// 添加一个轨迹节点（保持当前的速度特性）
		/// </summary>
		/// <param name="x">飞行到本节点处的X坐标</param>
		/// <param name="y">飞行到本节点处的Y坐标</param>
		/// <param name="z">飞行到本节点处的Z坐标</param>
		unsafe public void Add(double x, double y, double z)
		{
			// This overload takes no speed arguments and passes only the position to the native
			// route.
			if (m_pRoute != null)
				GSCNative.GSRoute_Add(m_pRoute, x, y, z);
		}

		/// <summary>
		/// 删除路线上的一个轨迹节点
		/// </summary>
		unsafe public void RemoveAt(int nIndex)
		{
			// The index is passed through unchecked; range handling is left to the native side.
			if (m_pRoute != null)
				GSCNative.GSRoute_RemoveAt(m_pRoute, nIndex);
		}

		/// <summary>
		/// 清除路线中的所有轨迹点
		/// </summary>
		unsafe public void RemoveAll()
		{
			if (m_pRoute != null)
				GSCNative.GSRoute_RemoveAll(m_pRoute);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="bDisposing">是否由Dispose调用</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			if (bDisposing)
			{
				this.NativeDispose();
			}
			else
			{
				this.ReleaseInnerPointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
