/*
 * Wraps a native extrude style behind managed properties and disposal. Each instance either owns
 * its native object (made by the public constructor or cloned) or borrows one that something else
 * frees, and m_bDisposable records which. Every property reads the pointer once, returns a fixed
 * default when the wrapper is detached, and otherwise forwards to a Module1 accessor; setters on a
 * detached wrapper do nothing. Body and tail styles come back as borrowed GSOStyle wrappers whose
 * class is chosen by the native style's kind. Releasing nulls the pointer, so every later call
 * sees the detached defaults.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public partial class GSOExtrudeStyle : IDisposable
	{
		/// <summary>
		/// Native object behind every property; null once released, after which all getters return
		/// their defaults.
		/// </summary>
		private protected unsafe GSC.GSExtrudeStyle* m_pExtrudeStyle;
		/// <summary>
		/// True when this wrapper must free the native object; false for a borrowed one, which
		/// makes Dispose() throw.
		/// </summary>
		private protected bool m_bDisposable;
		/// <summary>
		/// The setter replaces the pointer without freeing the old one or changing m_bDisposable,
		/// so the caller must keep track of who frees what.
		/// </summary>
		internal unsafe GSC.GSExtrudeStyle* gscHandle
		{
			get
			{
				return this.m_pExtrudeStyle;
			}
			set
			{
				this.m_pExtrudeStyle = value;
			}
		}
		/// <summary>
		/// Makes a new native extrude style, which this wrapper owns.
		/// </summary>
		public unsafe GSOExtrudeStyle()
		{
			this.m_pExtrudeStyle = ((GSC.GSExtrudeStyle*)Module1.@new((ulong)sizeof(GSC.GSExtrudeStyle)))->Construct();
			this.m_bDisposable = true;
		}

		/// <summary>
		/// bClone nonzero makes an owned copy of the native extrude style; zero borrows it.
		/// </summary>
		internal unsafe GSOExtrudeStyle(GSC.GSExtrudeStyle* pExtrudeStyle, byte bClone)
		{
			this.m_pExtrudeStyle = (bClone != 0) ? pExtrudeStyle->Clone() : pExtrudeStyle;
			this.m_bDisposable = bClone != 0;
		}
		/// <summary>
		/// Frees the native extrude style only when owned, and forgets the pointer in either case.
		/// </summary>
		private unsafe void acfz()
		{
			GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
			// Both the ownership flag and a live pointer are needed; a second call finds null and
			// frees nothing.
			if (this.m_bDisposable && pExtrudeStyle != null)
			{
				pExtrudeStyle->Destruct();
				Module1.delete(pExtrudeStyle);
			}
			this.m_pExtrudeStyle = null;
		}
		private void DisposeChecked()
		{
			if (!this.m_bDisposable)
			{
				// Only a borrowed wrapper reaches here; its pointer stays set, so it keeps working
				// after the exception.
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}
			this.acfz();
		}
		public unsafe EnumExtrudeType ExtrudeType
		{
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					// The native and managed enums are converted by numeric value, with no range
					// check in either direction.
					return (EnumExtrudeType)Module1.zze(pExtrudeStyle);
				}
				return EnumExtrudeType.ExtrudeNone;
			}
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					Module1.zzd(pExtrudeStyle, (GSC.GSEExtrudeType)value);
				}
			}
		}
		public unsafe double ExtrudeValue
		{
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					return Module1.zyw(pExtrudeStyle);
				}
				return 0.0;
			}
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					Module1.zyv(pExtrudeStyle, value);
				}
			}
		}
		public unsafe bool TailPartVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					return Module1.zzc(pExtrudeStyle) != 0;
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					Module1.zzb(pExtrudeStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool HeadPartVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					return Module1.zza(pExtrudeStyle) != 0;
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					Module1.zyz(pExtrudeStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool BodyPartVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					return Module1.zyy(pExtrudeStyle) != 0;
				}
				return false;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					Module1.zyx(pExtrudeStyle, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe string ExtrudeField
		{
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					return GSOConverter.ToString(Module1.zyu(pExtrudeStyle));
				}
				return "";
			}
		}
		public unsafe GSOStyle BodyStyle
		{
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					// The returned wrapper borrows this native style, so disposing it releases
					// nothing; a style kind without a managed class gives null.
					GSC.GSStyle* ptr = Module1.zyp(pExtrudeStyle);
					if (ptr != null)
					{
						return GSOStyle.CreateManagedInstance(ptr);
					}
				}
				return null;
			}
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					// Null clears the body style through a separate native call; a non-null value
					// passes its native handle, which is null if that style was already released.
					if (value == null)
					{
						Module1.zyo(pExtrudeStyle, null);
						return;
					}
					Module1.zyn(this.m_pExtrudeStyle, value.gscHandle);
				}
			}
		}
		public unsafe GSOStyle TailStyle
		{
			get
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					GSC.GSStyle* ptr = Module1.zys(pExtrudeStyle);
					if (ptr != null)
					{
						return GSOStyle.CreateManagedInstance(ptr);
					}
				}
				return null;
			}
			set
			{
				GSC.GSExtrudeStyle* pExtrudeStyle = this.m_pExtrudeStyle;
				if (pExtrudeStyle != null)
				{
					if (value == null)
					{
						Module1.zyr(pExtrudeStyle, null);
						return;
					}
					Module1.zyq(this.m_pExtrudeStyle, value.gscHandle);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Dispose(true) on a borrowed wrapper throws here, before GC.SuppressFinalize
				// runs.
				this.DisposeChecked();
				return;
			}
			// The false path skips the ownership check, so a borrowed wrapper is simply detached.
			this.acfz();
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
