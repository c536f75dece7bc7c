/*
 * Wraps a native height-ruler pointer. It forwards the space-measure flag, three height readings
 * and Clear to GSC calls, reading live values each time. The internal constructor borrows the
 * pointer, so Dispose deletes it only if m_bDisposable is set.
 */
using System;

namespace ZalveTia.Globe
{
	public class GSOHeightRuler : IDisposable
	{
		private protected unsafe GSC.GSRulerHeight* m_pRulerHeight;

		private protected bool m_bDisposable;

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOHeightRuler()
		{
		}

		/// <summary>
		/// Wraps a ruler that the globe owns; Dispose leaves it to its owner.
		/// </summary>
		internal unsafe GSOHeightRuler(GSC.GSRulerHeight* pRulerHeight)
		{
			this.m_pRulerHeight = pRulerHeight;
			this.m_bDisposable = false;
		}

		internal unsafe GSC.GSRulerHeight* gscHandle
		{
			get
			{
				return this.m_pRulerHeight;
			}
		}

		public unsafe bool SpaceMeasure
		{
			set
			{
				// The bool is passed as byte 1 or 0, and the getter maps any nonzero byte back to
				// true.
				GSC._GSRulerHeight.SetSpaceMeasure(this.m_pRulerHeight, value ? ((byte)1) : ((byte)0));
			}
			get
			{
				return GSC._GSRulerHeight.GetSpaceMeasure(this.m_pRulerHeight) != 0;
			}
		}

		public unsafe double SpaceHeight
		{
			get
			{
				// Heights are not stored in the wrapper; each read calls native code.
				return GSC._GSRulerHeight.GetSpaceHeight(this.m_pRulerHeight);
			}
		}

		public unsafe double HeightAboveGround
		{
			get
			{
				return GSC._GSRulerHeight.GetHeightAboveGround(this.m_pRulerHeight);
			}
		}

		public unsafe double HeightAboveSea
		{
			get
			{
				return GSC._GSRulerHeight.GetHeightAboveSea(this.m_pRulerHeight);
			}
		}

		public unsafe void Clear()
		{
			GSC._GSRulerHeight.Clear(this.m_pRulerHeight);
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A null check and then nulling the field keep repeated Dispose calls from
				// deleting twice.
				if (this.m_bDisposable && this.m_pRulerHeight != null)
				{
					GSC._GSRulerHeight.Delete(this.m_pRulerHeight);
					this.m_pRulerHeight = null;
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
