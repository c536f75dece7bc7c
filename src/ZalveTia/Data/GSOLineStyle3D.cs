/*
 * Wraps a native 3D line style, adding vertex and arrow visibility on top of the shared 3D style
 * flags. Instances are built new and owned, copied from another wrapper, or made by
 * GSOStyle.CreateInstance around an existing native line style.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public partial class GSOLineStyle3D : GSOStyle3D
	{
		/// <summary>
		/// Makes a new native style of this kind, which this wrapper owns.
		/// </summary>
		public unsafe GSOLineStyle3D()
		{
			this.m_pStyle = (GSC.GSStyle*)((GSC.GSLineStyle3D*)Module1.@new((ulong)sizeof(GSC.GSLineStyle3D)))->Construct();
			this.m_bDisposable = true;
		}
		/// <summary>
		/// Attach with true clones the source's native style, so the copy is owned and independent
		/// of the source; a null style3D throws NullReferenceException.
		/// </summary>
		public unsafe GSOLineStyle3D(GSOLineStyle3D style3D)
		{
			this.Attach(style3D.m_pStyle, true);
		}
		internal unsafe GSOLineStyle3D(GSC.GSLineStyle3D* pStyle, bool bCloned)
		{
			this.Attach((GSC.GSStyle*)pStyle, bCloned);
		}
		public unsafe bool VertexVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				// A detached wrapper reads false without calling native code.
				return pStyle != null && Module1.abon((GSC.GSLineStyle3D*)pStyle) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.abom((GSC.GSLineStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool ArrowVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				return pStyle != null && Module1.abol((GSC.GSLineStyle3D*)pStyle) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSStyle* pStyle = this.m_pStyle;
				if (pStyle != null)
				{
					Module1.abok((GSC.GSLineStyle3D*)pStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public override unsafe GSOStyle Clone()
		{
			// A copy is only made from a live pointer; a released wrapper throws
			// ObjectDisposedException rather than returning null.
			if (this.m_pStyle != null)
			{
				return new GSOLineStyle3D(this);
			}
			throw new ObjectDisposedException("GSOLineStyle3D", InternationalResources.GetString(InternationalResources.InnerHandelNull));
		}
	}
}
