/*
 * Borrows the globe's status bar. It forwards integer layout settings, the longitude/latitude
 * display mode, the text style and per-item text visibility to GSC calls. The TextStyle getter
 * builds a fresh wrapper around the native style on each read, and the setter passes the given
 * style's handle to native code. Dispose only clears the reference.
 */
using ZalveTia.Data;
using System;

namespace ZalveTia.Globe
{
	public class GSOStatusBar : IDisposable
	{
		private protected unsafe GSC.GSStatusBar* m_pStatusBar;
		private protected bool m_bDisposable;

		internal unsafe GSC.GSStatusBar* gscHandle
		{
			get
			{
				return this.m_pStatusBar;
			}
		}

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOStatusBar()
		{
		}

		/// <summary>
		/// Wraps the status bar that a globe owns, without owning it.
		/// </summary>
		internal unsafe GSOStatusBar(GSC.GSStatusBar* pStatusBar)
		{
			this.m_pStatusBar = pStatusBar;
			this.m_bDisposable = false;
		}

		public unsafe int LonLatShowMode
		{
			get
			{
				// The mode is a raw integer passed both ways with no range check.
				return GSC._GSStatusBar.GetLonLatShowMode(this.m_pStatusBar);
			}
			set
			{
				GSC._GSStatusBar.SetLonLatShowMode(this.m_pStatusBar, value);
			}
		}

		public unsafe int PixelsBetweenTextItem
		{
			get
			{
				return GSC._GSStatusBar.GetPixelsBetweenTextItem(this.m_pStatusBar);
			}
			set
			{
				GSC._GSStatusBar.SetPixelsBetweenTextItem(this.m_pStatusBar, value);
			}
		}

		public unsafe int TextToStartPixels
		{
			get
			{
				return GSC._GSStatusBar.GetTextToStartPixels(this.m_pStatusBar);
			}
			set
			{
				GSC._GSStatusBar.SetTextToStartPixels(this.m_pStatusBar, value);
			}
		}

		public unsafe int TextToEndPixels
		{
			get
			{
				return GSC._GSStatusBar.GetTextToEndPixels(this.m_pStatusBar);
			}
			set
			{
				GSC._GSStatusBar.SetTextToEndPixels(this.m_pStatusBar, value);
			}
		}

		public unsafe GSOTextStyle TextStyle
		{
			get
			{
				// Each read makes a new GSOTextStyle with flag 0 around the status bar's native
				// style, so two reads give distinct wrappers over one native object.
				return new GSOTextStyle(GSC._GSStatusBar.GetTextStyle(this.m_pStatusBar), 0);
			}
			set
			{
				// A style whose handle is null is ignored silently.
				if (value.gscHandle != null)
				{
					GSC._GSStatusBar.SetTextStyle(this.m_pStatusBar, value.gscHandle);
				}
			}
		}

		public unsafe void SetTextVisible(EnumStatusBarText type, bool bVisible)
		{
			// The enum goes over as its integer value, and visibility goes as byte 1 or 0.
			GSC._GSStatusBar.SetTextVisible(this.m_pStatusBar, (int)type, bVisible ? ((byte)1) : ((byte)0));
		}

		public unsafe bool GetTextVisible(EnumStatusBarText type)
		{
			return GSC._GSStatusBar.GetTextVisible(this.m_pStatusBar, (int)type) != 0;
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// No native delete is called; even an owned wrapper just drops its pointer.
				if (this.m_bDisposable)
				{
					if (this.m_pStatusBar != null)
					{
						this.m_pStatusBar = null;
					}
				}
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
