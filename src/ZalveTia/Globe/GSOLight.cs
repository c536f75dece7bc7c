/*
 * Wraps the globe's native light and forwards its mode, type and on/off switch to it. When the
 * pointer is null, reads return EnumLightMode.Object, EnumLightType.Parallel or false, and writes
 * are ignored. Disposing by either path only clears the pointer and never frees the light.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Globe
{
	/// <summary>
	/// 光源类
	/// </summary>
	public partial class GSOLight : IDisposable
	{
		unsafe internal GSC.GSLight* gscHandle
		{
			get { return m_pLight; }
			set { m_pLight = value; }
		}

		unsafe private protected GSC.GSLight* m_pLight;
		private protected bool m_bDisposable;

		/// <summary>
		/// Stores the pointer without adding a reference or copying it.
		/// </summary>
		unsafe internal GSOLight(GSC.GSLight* pLight)
		{
			m_pLight = pLight;
			m_bDisposable = true;
		}

		/// <summary>
		/// The globe owns its light: the wrapper lets go of the pointer and frees nothing.
		/// </summary>
		unsafe private void ReleaseInnerPointer()
		{
			m_pLight = null;
		}

		private void NativeDispose()
		{
			// Unlike the layer wrapper, this path has no m_bDisposable check, so explicit disposal
			// does not throw.
			ReleaseInnerPointer();
		}

		/// <summary>
		/// 获取或设置本地光源模式
		/// </summary>
		unsafe public EnumLightMode LightMode
		{
			get
			{
				if (m_pLight != null)
					return (EnumLightMode)GSCNative.GSLight_GetLightMode(m_pLight);

				return EnumLightMode.Object;
			}

			set
			{
				if (m_pLight != null)
					GSCNative.GSLight_SetLightMode(m_pLight, (GSC.GSLight.LightMode)value);
			}
		}

		/// <summary>
		/// 获取或设置本地光源单位类型
		/// </summary>
		unsafe public EnumLightType LightType
		{
			get
			{
				if (m_pLight != null)
					return (EnumLightType)GSCNative.GSLight_GetLightType(m_pLight);

				return EnumLightType.Parallel;
			}

			set
			{
				if (m_pLight != null)
					GSCNative.GSLight_SetLightType(m_pLight, (GSC.GSLight.LightType)value);
			}
		}

		/// <summary>
		/// 获取或设置光源是否启用
		/// </summary>
		unsafe public bool LightOn
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pLight != null)
				{
					// A nonzero native byte reads as true, and the setter writes back 1 or 0.
					return GSCNative.GSLight_GetLightOn(m_pLight) != 0;
				}

				return false;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (m_pLight != null)
					GSCNative.GSLight_SetLightOn(m_pLight, (byte)(value ? 1 : 0));
			}
		}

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
