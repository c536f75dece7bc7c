/*
 * Owns a native camera look-at. The constructor allocates it and runs its in-place Construct. The
 * write-only Position, Direction and UpDir properties copy a point's X, Y and Z into it, and
 * Dispose deletes it.
 */
using ZalveTia.Data;
using System;

namespace ZalveTia.Globe
{
	public class GSOCameraLookAt : IDisposable
	{
		private protected unsafe GSC.GSCameraLookAt* m_pGSCameraLookAt;

		private protected byte m_bDisposable;

		internal unsafe GSC.GSCameraLookAt* gscHandle
		{
			get
			{
				return this.m_pGSCameraLookAt;
			}
		}

		/// <summary>
		/// Makes and owns a new native look-at.
		/// </summary>
		public unsafe GSOCameraLookAt()
		{
			// Module1.@new returns raw memory of the struct's size. Construct then initializes it,
			// and its result is what gets stored.
			this.m_pGSCameraLookAt = ((GSC.GSCameraLookAt*)Module1.@new((ulong)sizeof(GSC.GSCameraLookAt)))->Construct();
			this.m_bDisposable = 1;
		}

		public unsafe GSOPoint3d Position
		{
			set
			{
				// After Dispose nulls the pointer, these setters do nothing instead of reaching
				// native code.
				if (this.m_pGSCameraLookAt != null)
				{
					GSC._GSCameraLookAt.SetPosition(this.m_pGSCameraLookAt, value.X, value.Y, value.Z);
				}
			}
		}

		public unsafe GSOPoint3d Direction
		{
			set
			{
				if (this.m_pGSCameraLookAt != null)
				{
					GSC._GSCameraLookAt.SetDirection(this.m_pGSCameraLookAt, value.X, value.Y, value.Z);
				}
			}
		}

		public unsafe GSOPoint3d UpDir
		{
			set
			{
				if (this.m_pGSCameraLookAt != null)
				{
					GSC._GSCameraLookAt.SetUpDir(this.m_pGSCameraLookAt, value.X, value.Y, value.Z);
				}
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The ownership flag here is a byte, and any nonzero value counts as owned.
				if (this.m_bDisposable != 0)
				{
					if (this.m_pGSCameraLookAt != null)
					{
						GSC._GSCameraLookAt.Delete(this.m_pGSCameraLookAt);
						this.m_pGSCameraLookAt = null;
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
