/*
 * Wraps a native distance-ruler pointer. Measure mode and several length readings are forwarded to
 * GSC calls: current and total values for space, sphere and ground, plus horizontal and vertical
 * lengths. Every read goes to native code, so values follow the ruler's live state until Clear.
 * The internal constructor borrows the pointer, so Dispose deletes nothing unless m_bDisposable is
 * set.
 */
using ZalveTia.Data;
using System;

namespace ZalveTia.Globe
{
	public class GSODistanceRuler : IDisposable
	{
		private protected unsafe GSC.GSRulerDistance* m_pRulerDistance;

		private protected bool m_bDisposable;

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSODistanceRuler()
		{
		}

		/// <summary>
		/// Wraps a ruler that the globe owns; Dispose leaves it to its owner.
		/// </summary>
		internal unsafe GSODistanceRuler(GSC.GSRulerDistance* pRulerDistance)
		{
			this.m_pRulerDistance = pRulerDistance;
			this.m_bDisposable = false;
		}

		internal unsafe GSC.GSRulerDistance* gscHandle
		{
			get
			{
				return this.m_pRulerDistance;
			}
		}

		public unsafe EnumDistanceMeasureMode MeasureMode
		{
			get
			{
				// The mode crosses as a plain cast, so the managed and native enum members must
				// share numeric values.
				return (EnumDistanceMeasureMode)GSC._GSRulerDistance.GetMeasureMode(this.m_pRulerDistance);
			}
			set
			{
				// Any integer cast to the enum reaches native code unchecked, including values
				// outside its members.
				GSC._GSRulerDistance.SetMeasureMode(this.m_pRulerDistance, (GSC.GSRulerDistance.DistanceMeasureMode)value);
			}
		}

		public unsafe bool SpaceMeasure
		{
			set
			{
				// The bool becomes byte 1 or 0, and the getter treats any nonzero byte as true.
				GSC._GSRulerDistance.SetSpaceMeasure(this.m_pRulerDistance, value ? ((byte)1) : ((byte)0));
			}
			get
			{
				return GSC._GSRulerDistance.GetSpaceMeasure(this.m_pRulerDistance) != 0;
			}
		}

		public unsafe double CurrentSpaceLength
		{
			get
			{
				// No value is cached; each getter asks the native ruler again.
				return GSC._GSRulerDistance.GetCurrentSpaceLength(this.m_pRulerDistance);
			}
		}

		public unsafe double TotalSpaceLength
		{
			get
			{
				return GSC._GSRulerDistance.GetTotalSpaceLength(this.m_pRulerDistance);
			}
		}

		public unsafe double CurrentSphereLength
		{
			get
			{
				return GSC._GSRulerDistance.GetCurrentSphereLength(this.m_pRulerDistance);
			}
		}

		public unsafe double TotalSphereLength
		{
			get
			{
				return GSC._GSRulerDistance.GetTotalSphereLength(this.m_pRulerDistance);
			}
		}

		public unsafe double CurrentGroundLength
		{
			get
			{
				return GSC._GSRulerDistance.GetCurrentGroundLength(this.m_pRulerDistance);
			}
		}

		public unsafe double TotalGroundLength
		{
			get
			{
				return GSC._GSRulerDistance.GetTotalGroundLength(this.m_pRulerDistance);
			}
		}

		public unsafe double HoriLength
		{
			get
			{
				return GSC._GSRulerDistance.GetHoriLength(this.m_pRulerDistance);
			}
		}

		public unsafe double VertiLength
		{
			get
			{
				return GSC._GSRulerDistance.GetVertiLength(this.m_pRulerDistance);
			}
		}

		public unsafe void Clear()
		{
			// Clear is forwarded unchanged, and later length reads return whatever the native
			// ruler then reports.
			GSC._GSRulerDistance.Clear(this.m_pRulerDistance);
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The native ruler is deleted only when m_bDisposable is set and the pointer is
				// non-null. Nulling it afterwards makes a repeated Dispose do nothing.
				if (this.m_bDisposable && this.m_pRulerDistance != null)
				{
					GSC._GSRulerDistance.Delete(this.m_pRulerDistance);
					this.m_pRulerDistance = null;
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
