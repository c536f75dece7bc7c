/*
 * Borrows the globe's control panel and reads or writes its fade and opacity settings by casting
 * the pointer to GSHudControl. Opacity is an integer percent on the managed side and a 0-to-1
 * float natively, so setters clamp and divide and getters multiply and round. Dispose only drops
 * the reference and makes no native call.
 */
using System;

namespace ZalveTia.Globe
{
	public class GSOControlPanel : IDisposable
	{
		private protected unsafe GSC.GSControlPanel* m_pControlPanel;

		private protected bool m_bDisposable;

		internal unsafe GSC.GSControlPanel* gscHandle
		{
			get
			{
				return m_pControlPanel;
			}
		}

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOControlPanel()
		{
		}

		/// <summary>
		/// Wraps the control panel that a globe owns, without owning it.
		/// </summary>
		internal unsafe GSOControlPanel(GSC.GSControlPanel* pControlPanel)
		{
			this.m_pControlPanel = pControlPanel;
			this.m_bDisposable = false;
		}

		public unsafe bool FadeOut
		{
			get
			{
				// Every call here reinterprets the control-panel pointer as a GSHudControl
				// pointer.
				return GSC._GSHudControl.GetFadeOut((GSC.GSHudControl *)this.m_pControlPanel) != 0;
			}
			set
			{
				GSC._GSHudControl.SetFadeOut((GSC.GSHudControl*)this.m_pControlPanel, value ? ((byte)1) : ((byte)0));
			}
		}

		public unsafe int MaxOpaque
		{
			get
			{
				// The native opacity is read back, scaled to 0..100 and rounded.
				return (int)Math.Round(GSC._GSHudControl.GetMaxOpaque((GSC.GSHudControl*)this.m_pControlPanel) * 100.0);
			}
			set
			{
				// Clamps and scales the percent: -5 becomes 0, 150 becomes 1 and 37 becomes 0.37f.
				// Read back, that gives 36.99… × 100, which Math.Round returns as 37.
				float num;
				if (value < 0)
				{
					num = 0f;
				}
				else
				{
					if (value > 100)
					{
						num = 1f;
					}
					else
					{
						num = (float)value / 100f;
					}
				}
				GSC._GSHudControl.SetMaxOpaque((GSC.GSHudControl*)this.m_pControlPanel, num);
			}
		}

		public unsafe int MinOpaque
		{
			get
			{
				// Uses the same percent scaling and rounding as MaxOpaque.
				return (int)Math.Round(GSC._GSHudControl.GetMinOpaque((GSC.GSHudControl*)this.m_pControlPanel) * 100.0);
			}
			set
			{
				float num;
				if (value < 0)
				{
					num = 0f;
				}
				else
				{
					if (value > 100)
					{
						num = 1f;
					}
					else
					{
						num = (float)value / 100f;
					}
				}
				GSC._GSHudControl.SetMinOpaque((GSC.GSHudControl*)this.m_pControlPanel, num);
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Even an owned wrapper only clears its pointer, because no native delete is
				// called.
				if (this.m_bDisposable)
				{
					if (this.m_pControlPanel != null)
					{
						this.m_pControlPanel = null;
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
