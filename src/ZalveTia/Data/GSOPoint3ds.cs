/*
 * Wraps a native list of 3D points and exposes removal, clearing and cloning. A wrapper built from
 * a raw pointer borrows the list and never frees it; one built by Clone owns a native copy and
 * frees it on disposal. Unlike the other wrappers here, disposing a borrowed list does not throw;
 * it only drops the pointer.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public partial class GSOPoint3ds : IDisposable
	{
		private protected unsafe GSC.NativePoint3ds* m_pPoint3ds;
		private protected bool m_bDisposable;
		internal unsafe GSC.NativePoint3ds* gscHandle
		{
			get
			{
				return this.m_pPoint3ds;
			}
		}
		internal unsafe GSOPoint3ds(GSC.NativePoint3ds* pPoint3ds)
		{
			this.m_pPoint3ds = pPoint3ds;
			this.m_bDisposable = false;
		}
		/// <summary>
		/// Copies the source's points into a native list that this wrapper owns; a detached source
		/// gives an owned but empty list.
		/// </summary>
		internal unsafe GSOPoint3ds(GSOPoint3ds points)
		{
			// Raw allocation with no constructor call; phv fills it from the source list.
			GSC.NativePoint3ds* ptr = (GSC.NativePoint3ds*)Module1.@new((ulong)sizeof(GSC.NativePoint3ds));
			Module1.phv((NativeLayouts.io*)ptr, (NativeLayouts.io*)points.m_pPoint3ds);
			this.m_pPoint3ds = ptr;
			this.m_bDisposable = true;
		}
		private void DisposeManaged()
		{
			this.ReleaseHandle();
		}
		private unsafe void ReleaseHandle()
		{
			if (this.m_bDisposable)
			{
				GSC.NativePoint3ds* ptr = this.m_pPoint3ds;
				if (ptr != null)
				{
					Module1.ouq((NativeLayouts.io*)ptr);
					Module1.delete(ptr);
				}
			}
			this.m_pPoint3ds = null;
		}
		public GSOPoint3ds Clone()
		{
			return new GSOPoint3ds(this);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Remove(int index)
		{
			GSC.NativePoint3ds* pPoint3ds = this.m_pPoint3ds;
			if (pPoint3ds != null)
			{
				// Always removes a count of 1 and reports true whenever the list is attached,
				// whatever peo itself returns.
				Module1.peo(pPoint3ds, index, 1);
				return true;
			}
			return false;
		}
		public unsafe int RemoveRange(int index, int count)
		{
			GSC.NativePoint3ds* pPoint3ds = this.m_pPoint3ds;
			if (pPoint3ds != null)
			{
				// Returns whatever peo reports; a detached list gives 0.
				return Module1.peo(pPoint3ds, index, count);
			}
			return 0;
		}
		public unsafe void Clear()
		{
			GSC.NativePoint3ds* pPoint3ds = this.m_pPoint3ds;
			if (pPoint3ds != null)
			{
				Module1.pib(pPoint3ds);
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Both paths end in ReleaseHandle, so owned lists are freed and borrowed ones only
				// forgotten.
				this.DisposeManaged();
				return;
			}
			this.ReleaseHandle();
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
