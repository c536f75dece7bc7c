using System;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public abstract partial class GSOStyle : IDisposable
	{
		private protected unsafe GSC.GSStyle* m_pStyle;
		private protected bool m_bDisposable;
		public abstract GSOStyle Clone();
		internal unsafe GSC.GSStyle* gscHandle
		{
			get
			{
				return this.m_pStyle;
			}
			set
			{
				this.m_pStyle = value;
			}
		}
		/// <summary>
		/// Wrappers built here do not own the native style, so disposing them leaves it alive.
		/// </summary>
		internal unsafe static GSOStyle CreateManagedInstance(GSC.GSStyle* pStyle)
		{
			return GSOStyle.CreateInstance(pStyle, false);
		}
		/// <summary>
		/// Wraps the native style in the class of its kind; bCloned true copies it and owns the
		/// copy, false borrows it. A kind without a class of its own gives null.
		/// </summary>
		internal unsafe static GSOStyle CreateInstance(GSC.GSStyle* pStyle, bool bCloned)
		{
			switch (pStyle->GetStyleType())
			{
			case GSC.GSStyle.StyleType.Line:
				return new GSOLineStyle3D((GSC.GSLineStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.SimpleLine:
				return new GSOSimpleLineStyle3D((GSC.GSSimpleLineStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.SimplePoint:
				return new GSOSimplePointStyle3D((GSC.GSSimplePointStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.IconPoint:
				return new GSOIconPointStyle3D((GSC.GSIconPointStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.Marker:
				return new GSOMarkerStyle3D((GSC.GSMarkerStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.ModelPoint:
				return new GSOModelPointStyle3D((GSC.GSModelPointStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.GeometryPoint:
				return new GSOGeometryPointStyle3D((GSC.GSGeometryPointStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.Polygon:
				return new GSOPolygonStyle3D((GSC.GSPolygonStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.SimplePolygon:
				return new GSOSimplePolygonStyle3D((GSC.GSSimplePolygonStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.PipeLine:
				return new GSOPipeLineStyle3D((GSC.GSPipeLineStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.ElecLine:
				return new GSOElecLineStyle3D((GSC.GSElecLineStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.ExtendSectionLine:
				return new GSOExtendSectionLineStyle3D((GSC.GSExtendSectionLineStyle3D*)pStyle, bCloned);
			case GSC.GSStyle.StyleType.Entity:
				return new GSOEntityStyle3D((GSC.GSEntityStyle3D*)pStyle, bCloned);
			}
			return null;
		}
		/// <summary>
		/// A style made this way has no native object; reads give defaults and writes do nothing
		/// until a handle is set.
		/// </summary>
		public unsafe GSOStyle()
		{
			this.m_pStyle = null;
			this.m_bDisposable = false;
		}
		/// <summary>
		/// Takes the native style: with bCloned a copy that this wrapper owns, otherwise the given
		/// pointer, borrowed and never freed here.
		/// </summary>
		private protected unsafe void Attach(GSC.GSStyle* pStyle, bool bCloned)
		{
			this.m_pStyle = bCloned ? GSC.GSCModule5.GSStyle_Clone(pStyle) : pStyle;
			this.m_bDisposable = bCloned;
		}
		private void DisposeManaged()
		{
			this.acfv();
		}
		/// <summary>
		/// Frees the native style only when this wrapper owns it, and forgets the pointer in either
		/// case, so a second call does nothing.
		/// </summary>
		private unsafe void acfv()
		{
			GSC.GSStyle* pStyle = this.m_pStyle;
			if (this.m_bDisposable && pStyle != null)
			{
				pStyle->Destruct();
				Module1.delete(pStyle);
			}
			this.m_pStyle = null;
		}
		/// <summary>
		/// Copies from the argument into this style; does nothing if either side has no native
		/// object.
		/// </summary>
		public unsafe void Copy(GSOStyle style)
		{
			GSC.GSStyle* pStyle = this.m_pStyle;
			if (pStyle != null && style != null)
			{
				GSC.GSStyle* pStyle2 = style.m_pStyle;
				if (pStyle2 != null)
				{
					Module1.abzw(pStyle2, pStyle);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
				return;
			}
			this.acfv();
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
