/*
 * Wraps a native field attribute that this class always allocates and owns, exposing its default
 * value as a string. The constructor allocates and constructs the native object; Dispose destructs
 * and frees it and leaves the wrapper detached, where DefaultValue returns an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public partial class GSOFieldAttr : IDisposable
	{
		private protected unsafe GSC.GSFieldAttr* m_pFieldAttr;
		private protected bool m_bDisposable;
		internal unsafe GSC.GSFieldAttr* gscHandle
		{
			get
			{
				return this.m_pFieldAttr;
			}
			set
			{
				this.m_pFieldAttr = value;
			}
		}
		public unsafe GSOFieldAttr()
		{
			GSC.GSFieldAttr* pMemory = (GSC.GSFieldAttr*)Module1.@new((ulong)sizeof(GSC.GSFieldAttr));
			GSC.GSFieldAttr* pFieldAttr = null;
			// Stays false only if construction throws; the finally block then frees the raw memory
			// so it does not leak while the exception propagates.
			bool bConstructed = false;
			try
			{
				// If allocation returned null, the wrapper is left detached but still marked as
				// owning.
				if (pMemory != null)
				{
					pFieldAttr = GSCNative.GSFieldAttr_Construct(pMemory);
				}
				bConstructed = true;
			}
			finally
			{
				if (!bConstructed)
				{
					Module1.delete(pMemory);
				}
			}
			this.m_pFieldAttr = pFieldAttr;
			this.m_bDisposable = true;
		}
		private unsafe void acfr()
		{
			if (this.m_bDisposable && this.m_pFieldAttr != null)
			{
				GSCNative.GSFieldAttr_Destruct(this.m_pFieldAttr);
				Module1.delete(this.m_pFieldAttr);
			}
			this.m_pFieldAttr = null;
		}
		private void DisposeChecked()
		{
			if (!this.m_bDisposable)
			{
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}
			this.acfr();
		}
		public unsafe string DefaultValue
		{
			get
			{
				GSC.GSFieldAttr* pFieldAttr = this.m_pFieldAttr;
				if (pFieldAttr != null)
				{
					return GSOConverter.ToString(Module1.aabg(pFieldAttr));
				}
				return "";
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// m_bDisposable is set only by the constructor and always to true, so Dispose()
				// never throws for this class.
				this.DisposeChecked();
				return;
			}
			this.acfr();
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
