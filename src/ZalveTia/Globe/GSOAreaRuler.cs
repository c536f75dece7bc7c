/*
 * Wraps a native area-ruler pointer, and each property or method forwards straight to the matching
 * GSC call with no caching. The internal constructor borrows the pointer and clears m_bDisposable,
 * so Dispose leaves native memory alone. The public constructor leaves the pointer null, and calls
 * made through that wrapper hand null to native code.
 */
using ZalveTia.Data;
using System;

namespace ZalveTia.Globe
{
	public class GSOAreaRuler : IDisposable
	{
		private protected unsafe GSC.GSRulerArea* m_pRulerArea;

		private protected bool m_bDisposable;

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOAreaRuler()
		{
		}

		/// <summary>
		/// Wraps a ruler that the globe owns; Dispose leaves it to its owner.
		/// </summary>
		internal unsafe GSOAreaRuler(GSC.GSRulerArea* pRulerArea)
		{
			this.m_pRulerArea = pRulerArea;
			this.m_bDisposable = false;
		}

		internal unsafe GSC.GSRulerArea* gscHandle
		{
			get
			{
				return this.m_pRulerArea;
			}
		}

		public unsafe bool SpaceMeasure
		{
			set
			{
				// The managed bool crosses to native code as byte 1 or 0, and the getter treats
				// any nonzero byte as true.
				GSC._GSRulerArea.SetSpaceMeasure(this.m_pRulerArea, value ? ((byte)1) : ((byte)0));
			}
			get
			{
				return GSC._GSRulerArea.GetSpaceMeasure(this.m_pRulerArea) != 0;
			}
		}

		public unsafe EnumAreaMeasureMode MeasureMode
		{
			get
			{
				return (EnumAreaMeasureMode)GSC._GSRulerArea.GetMeasureMode(this.m_pRulerArea);
			}
			set
			{
				GSC._GSRulerArea.SetMeasureMode(this.m_pRulerArea, (int)value);
			}
		}

		public unsafe double SphereArea
		{
			get
			{
				return GSC._GSRulerArea.GetSphereArea(this.m_pRulerArea);
			}
		}

		public unsafe double GroundArea
		{
			get
			{
				return GSC._GSRulerArea.GetGroundArea(this.m_pRulerArea);
			}
		}

		public unsafe double SpaceArea
		{
			get
			{
				return GSC._GSRulerArea.GetSpaceArea(this.m_pRulerArea);
			}
		}

		public unsafe void Clear()
		{
			GSC._GSRulerArea.Clear(this.m_pRulerArea);
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Delete runs only for a non-null pointer when m_bDisposable is set. Nulling the
				// pointer afterwards turns a second Dispose into a no-op.
				if (this.m_bDisposable && this.m_pRulerArea != null)
				{
					GSC._GSRulerArea.Delete(this.m_pRulerArea);
					this.m_pRulerArea = null;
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
