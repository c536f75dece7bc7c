/*
 * Wraps a native label, exposes its visibility and label style, and owns or borrows the native
 * object depending on how it was built. The public constructors allocate a fixed-size native block
 * and construct it in place, freeing the block and rethrowing if construction throws. The copy
 * constructor then copies the source's native label into the new one. Dispose(true) throws for a
 * borrowed label, while the finalizer path releases directly, so only owned labels are destroyed
 * and the pointer is always cleared.
 */
using GSC;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace ZalveTia.Data
{
	public class GSOLabel : IDisposable
	{
		private protected unsafe GSLabel* m_pLabel;

		private protected bool m_bDisposable;

		internal unsafe GSLabel* gscHandle
		{
			get
			{
				return this.m_pLabel;
			}
			// Replaces only the pointer: the ownership flag stays as it was and the earlier native
			// label is not released here.
			set
			{
				this.m_pLabel = value;
			}
		}

		public unsafe bool Visible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag;
				if (this.m_pLabel != null)
				{
					flag = this.m_pLabel->IsVisible() != 0;
				}
				else
				{
					flag = false;
				}
				return flag;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (this.m_pLabel != null)
				{
					this.m_pLabel->SetVisible(value ? ((byte)1) : ((byte)0));
				}
			}
		}

		public unsafe GSOLabelStyle Style
		{
			get
			{
				if (this.m_pLabel != null)
				{
					GSLabelStyle* style = this.m_pLabel->GetStyle();
					if (style != null)
					{
						// The style wrapper is built with 0, so it borrows this label's style;
						// disposing it throws, and it must not outlive the label.
						return new GSOLabelStyle(style, 0);
					}
				}
				return null;
			}
			set
			{
				if (this.m_pLabel != null)
				{
					if (value != null)
					{
						this.m_pLabel->SetStyle(value.gscHandle);
						return;
					}
					// A null value clears the native style.
					this.m_pLabel->SetStyle(null);
				}
			}
		}

		public unsafe GSOLabel()
		{
			GSLabel* mPLabel;
			GSLabel* gSLabel = (GSLabel*)ManagedHelper.@new(104UL);
			try
			{
				if (gSLabel != null)
				{
					mPLabel = gSLabel->Construct();
				}
				else
				{
					mPLabel = null;
				}
			}
			catch
			{
				// Frees the raw block when Construct throws, so the allocation does not leak.
				ManagedHelper.delete(gSLabel);
				throw;
			}
			this.m_pLabel = mPLabel;
			this.m_bDisposable = true;
		}

		public unsafe GSOLabel(GSOLabel style)
		{
			// A null or detached source gives a detached wrapper that still counts as owned, and
			// releasing it only clears the null pointer.
			if (style == null || style.m_pLabel == null)
			{
				this.m_pLabel = null;
				this.m_bDisposable = true;
				return;
			}
			GSLabel* mPLabel;
			GSLabel* gSLabel = (GSLabel*)ManagedHelper.@new(104UL);
			try
			{
				if (gSLabel != null)
				{
					mPLabel = gSLabel->Construct();
				}
				else
				{
					mPLabel = null;
				}
			}
			catch
			{
				ManagedHelper.delete(gSLabel);
				throw;
			}
			this.m_pLabel = mPLabel;
			// The new label receives the source's contents, and the source keeps its own native
			// label.
			this.m_pLabel->Copy(style.m_pLabel);
			this.m_bDisposable = true;
		}

		/// <summary>
		/// bClone nonzero makes an owned deep copy; zero borrows pLabel, and then Dispose(true)
		/// throws instead of freeing it.
		/// </summary>
		internal unsafe GSOLabel(GSLabel* pLabel, byte bClone)
		{
			if (bClone != 0)
			{
				GSLabel* mPLabel;
				GSLabel* gSLabel = (GSLabel*)ManagedHelper.@new(104UL);
				try
				{
					if (gSLabel != null)
					{
						mPLabel = gSLabel->Construct();
					}
					else
					{
						mPLabel = null;
					}
				}
				catch
				{
					ManagedHelper.delete(gSLabel);
					throw;
				}
				this.m_pLabel = mPLabel;
				this.m_pLabel->Copy(pLabel);
				this.m_bDisposable = true;
			}
			else
			{
				this.m_pLabel = pLabel;
				this.m_bDisposable = false;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				this.OnDispose();
			}
			else
			{
				// The finalizer path skips the ownership check, so it never throws and frees only
				// owned labels.
				this.ReleaseInnerPointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		~GSOLabel()
		{
			this.Dispose(false);
		}

		private void OnDispose()
		{
			if (!this.m_bDisposable)
			{
				// A borrowed label throws here, so Dispose() leaves before SuppressFinalize and
				// the finalizer later just clears the pointer.
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}
			this.ReleaseInnerPointer();
		}

		private unsafe void ReleaseInnerPointer()
		{
			if (this.m_bDisposable)
			{
				GSLabel* gSLabel = this.m_pLabel;
				if (gSLabel != null)
				{
					gSLabel->Destruct();
					ManagedHelper.delete(gSLabel);
				}
			}
			this.m_pLabel = null;
		}
	}
}
