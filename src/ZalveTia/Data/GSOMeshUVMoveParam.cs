/*
 * Wraps a native mesh UV move parameter block, of which only the leading int, MeshID, is exposed.
 * The block is either allocated and owned here or borrowed from native code, and copies are made
 * by plain struct assignment rather than a native clone call. Dispose frees owned memory, forgets
 * the pointer, and throws for a borrowed block.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public class GSOMeshUVMoveParam : IDisposable
	{
		private protected unsafe GSC.GSSMeshUVMoveParam* m_pMeshUVMoveParam;
		private protected bool m_bDisposable;
		internal unsafe GSC.GSSMeshUVMoveParam* gscHandle
		{
			get
			{
				return this.m_pMeshUVMoveParam;
			}
			set
			{
				this.m_pMeshUVMoveParam = value;
			}
		}
		/// <summary>
		/// Makes a new, zeroed parameter block, which this wrapper owns.
		/// </summary>
		public unsafe GSOMeshUVMoveParam()
		{
			this.m_pMeshUVMoveParam = (GSC.GSSMeshUVMoveParam*)Module1.@new((ulong)sizeof(GSC.GSSMeshUVMoveParam));
			this.m_bDisposable = true;
		}

		/// <summary>
		/// bClone nonzero copies the parameter block into one this wrapper owns; zero borrows it.
		/// </summary>
		internal unsafe GSOMeshUVMoveParam(GSC.GSSMeshUVMoveParam* pMeshUVMoveParam, byte bClone)
		{
			if (bClone != 0)
			{
				GSC.GSSMeshUVMoveParam* pCopy = (GSC.GSSMeshUVMoveParam*)Module1.@new((ulong)sizeof(GSC.GSSMeshUVMoveParam));
				*pCopy = *pMeshUVMoveParam;
				pMeshUVMoveParam = pCopy;
			}
			this.m_pMeshUVMoveParam = pMeshUVMoveParam;
			this.m_bDisposable = bClone != 0;
		}
		private void DisposeChecked()
		{
			if (!this.m_bDisposable)
			{
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}
			this.ReleaseHandle();
		}
		private unsafe void ReleaseHandle()
		{
			// Borrowed blocks are never freed, only forgotten.
			if (this.m_bDisposable)
			{
				Module1.delete(this.m_pMeshUVMoveParam);
			}
			this.m_pMeshUVMoveParam = null;
		}
		public unsafe int MeshID
		{
			get
			{
				GSC.GSSMeshUVMoveParam* pMeshUVMoveParam = this.m_pMeshUVMoveParam;
				if (pMeshUVMoveParam != null)
				{
					// MeshID is the first four bytes of the block; -1 means the wrapper is
					// detached.
					return *(int*)pMeshUVMoveParam;
				}
				return -1;
			}
			set
			{
				GSC.GSSMeshUVMoveParam* pMeshUVMoveParam = this.m_pMeshUVMoveParam;
				if (pMeshUVMoveParam != null)
				{
					*(int*)pMeshUVMoveParam = value;
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Throws for a borrowed block before GC.SuppressFinalize is reached.
				this.DisposeChecked();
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
