/*
 * Adds the rendering flags shared by 3D styles to GSOStyle, each read and written through the base
 * class's native pointer cast to a 3D style. Setters on a detached style do nothing. Getters on a
 * detached style return a fixed default that differs by flag: false for depth test, true for
 * texture, light, single color, both faces and blur.
 */
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	/// <summary>
	/// Declares no constructors, so a plain instance starts detached and unowned as GSOStyle()
	/// leaves it; subclasses set the pointer.
	/// </summary>
	public class GSOStyle3D : GSOStyle
	{
		public unsafe bool UsingDepthTest
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				// Short-circuits to false without calling native code when detached.
				return pStyle != null && Module1.acah((GSC.GSStyle3D*)pStyle) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					// The bool reaches native code as 1 or 0.
					Module1.zjk((GSC.GSStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool UsingTexture
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					return Module1.acag((GSC.GSStyle3D*)pStyle) != 0;
				}
				// Detached default is true, unlike UsingDepthTest.
				return true;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.acaf((GSC.GSStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool UsingLight
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					return Module1.acae((GSC.GSStyle3D*)pStyle) != 0;
				}
				return true;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.acad((GSC.GSStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool UsingSingleColor
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					return Module1.acac((GSC.GSStyle3D*)pStyle) != 0;
				}
				return true;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.acab((GSC.GSStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool UsingBothFace
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				// The null test comes first, so a detached style reads true without touching
				// native code.
				return pStyle == null || Module1.acaa((GSC.GSStyle3D*)pStyle) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.abzz((GSC.GSStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool UsingBlur
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				return pStyle == null || Module1.abzy((GSC.GSStyle3D*)pStyle) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.abzx((GSC.GSStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		/// <summary>
		/// This version returns null; only subclasses that override it, such as GSOLineStyle3D,
		/// return a copy.
		/// </summary>
		public override GSOStyle Clone()
		{
			return null;
		}
	}
}
