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
		/// A style made this way has no native object; reads give defaults and writes do nothing
		/// until a handle is set.
		/// </summary>
		public unsafe GSOStyle()
		{
			this.m_pStyle = null;
			this.m_bDisposable = false;
		}
		private void DisposeManaged()
		{
			this.acfv();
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
