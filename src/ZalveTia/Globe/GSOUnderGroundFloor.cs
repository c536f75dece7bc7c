/*
 * Borrows the globe's underground floor and forwards its above-ground visibility flag and grid
 * settings to GSC calls without caching or validation. The internal constructor clears
 * m_bDisposable, so Dispose deletes the native floor only when that flag is set.
 */
using System;

namespace ZalveTia.Globe
{
	public class GSOUnderGroundFloor : IDisposable
	{
		private protected unsafe GSC.GSUnderGroundFloor* m_pUnderGroundFloor;

		private protected bool m_bDisposable;

		/// <summary>
		/// Leaves the handle null; the globe hands out working ones.
		/// </summary>
		public GSOUnderGroundFloor()
		{
		}

		/// <summary>
		/// Borrows an object that the globe owns, so Dispose leaves it in place.
		/// </summary>
		internal unsafe GSOUnderGroundFloor(GSC.GSUnderGroundFloor* p)
		{
			this.m_pUnderGroundFloor = p;
			this.m_bDisposable = false;
		}

		internal unsafe GSC.GSUnderGroundFloor* gscHandle
		{
			get
			{
				return this.m_pUnderGroundFloor;
			}
		}

		public unsafe bool IsVisibleAboveGroud
		{
			get
			{
				// Any nonzero byte from native code reads as true.
				return GSC._GSUnderGroundFloor.GetVisibleAboveGround(this.m_pUnderGroundFloor) != 0;
			}
			set
			{
				GSC._GSUnderGroundFloor.SetVisibleAboveGround(this.m_pUnderGroundFloor, value ? ((byte)1) : ((byte)0));
			}
		}

		public unsafe double OneGridLen
		{
			get
			{
				return GSC._GSUnderGroundFloor.GetOneGridLen(this.m_pUnderGroundFloor);
			}
			set
			{
				// Any double, including zero or a negative, reaches native code unchecked.
				GSC._GSUnderGroundFloor.SetOneGridLen(this.m_pUnderGroundFloor, value);
			}
		}

		public unsafe int GridRowNum
		{
			get
			{
				return GSC._GSUnderGroundFloor.GetGridRowNum(this.m_pUnderGroundFloor);
			}
			set
			{
				// Row counts are passed through unchecked.
				GSC._GSUnderGroundFloor.SetGridRowNum(this.m_pUnderGroundFloor, value);
			}
		}

		public unsafe int MeshGridRowNum
		{
			get
			{
				return GSC._GSUnderGroundFloor.GetMeshGridRowNum(this.m_pUnderGroundFloor);
			}
			set
			{
				GSC._GSUnderGroundFloor.SetMeshGridRowNum(this.m_pUnderGroundFloor, value);
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// An owned floor is deleted once, and the nulled pointer keeps a second Dispose
				// from deleting it again.
				if (this.m_bDisposable && this.m_pUnderGroundFloor != null)
				{
					GSC._GSUnderGroundFloor.Delete(this.m_pUnderGroundFloor);
					this.m_pUnderGroundFloor = null;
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
