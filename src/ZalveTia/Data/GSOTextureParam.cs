/*
 * Wraps a native texture parameter block: start offsets, sizes and size types in U and V,
 * rotation, and flags for mipmaps, anisotropy and asynchronous loading. An instance owns its
 * native object when made by the public constructors or Clone, and borrows it when built from a
 * pointer with bCloned false. Every property reads the pointer once, returns a default on a
 * detached wrapper (-1 for the float values, RepeatCount for size types, false for flags) and
 * ignores setters there. Dispose destructs and frees only what is owned, then nulls the pointer.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GSC;

namespace ZalveTia.Data
{
	public partial class GSOTextureParam : IDisposable
	{
		/// <summary>
		/// Native parameters read by every member; null after release or when copied from a
		/// detached source.
		/// </summary>
		private protected unsafe GSC.GSTextureParam* m_pTextureParam;
		/// <summary>
		/// Decides both whether release frees memory and whether Dispose() is allowed; the
		/// deep-copy constructor sets it even when nothing was cloned.
		/// </summary>
		private protected bool m_bDisposable;
		internal unsafe GSC.GSTextureParam* gscHandle
		{
			get
			{
				return this.m_pTextureParam;
			}
			set
			{
				// Replacing the pointer does not free the previous one or change ownership.
				this.m_pTextureParam = value;
			}
		}
		/// <summary>
		/// Makes new native texture parameters, which this wrapper owns.
		/// </summary>
		public unsafe GSOTextureParam()
		{
			// Allocates raw memory for the native type and runs its constructor in place; the
			// result becomes the owned pointer.
			this.m_pTextureParam = ((GSC.GSTextureParam*)Module1.@new((ulong)sizeof(GSC.GSTextureParam)))->Construct();
			this.m_bDisposable = true;
		}

		/// <summary>
		/// With bCloned true the native parameters are copied and owned; with false they are
		/// borrowed from their owner.
		/// </summary>
		internal unsafe GSOTextureParam(GSC.GSTextureParam* pTextureParam, [MarshalAs(UnmanagedType.U1)] bool bCloned)
		{
			this.m_pTextureParam = bCloned ? pTextureParam->Clone() : pTextureParam;
			this.m_bDisposable = bCloned;
		}
		/// <summary>
		/// Deep copy; a detached source gives an owned but empty wrapper whose members return
		/// defaults.
		/// </summary>
		public unsafe GSOTextureParam(GSOTextureParam texparam)
		{
			GSC.GSTextureParam* pTextureParam = texparam.m_pTextureParam;
			this.m_pTextureParam = (pTextureParam != null) ? pTextureParam->Clone() : null;
			this.m_bDisposable = true;
		}
		/// <summary>
		/// Frees the native parameters only when owned, and forgets the pointer in either case.
		/// </summary>
		private unsafe void acfx()
		{
			GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
			// The null test lets a second release, or a wrapper copied from a detached source,
			// pass without freeing anything.
			if (this.m_bDisposable && pTextureParam != null)
			{
				// Destruct runs before delete so the native object's own cleanup happens before
				// its memory is returned.
				pTextureParam->Destruct();
				Module1.delete(pTextureParam);
			}
			this.m_pTextureParam = null;
		}
		private void DisposeChecked()
		{
			if (!this.m_bDisposable)
			{
				// Disposing a borrowed wrapper throws and leaves the pointer in place.
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}
			this.acfx();
		}
		public unsafe float StartU
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					return Module1.acdc(pTextureParam);
				}
				// Returns -1 without consulting native code when detached; the same default holds
				// for StartV, USize, VSize and Rotation.
				return -1f;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.acdb(pTextureParam, value);
				}
			}
		}
		public unsafe float StartV
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					return Module1.acda(pTextureParam);
				}
				return -1f;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.accz(pTextureParam, value);
				}
			}
		}
		public unsafe float USize
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					return Module1.acdg(pTextureParam);
				}
				return -1f;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.aaye(pTextureParam, value);
				}
			}
		}
		public unsafe float VSize
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					return Module1.acdd(pTextureParam);
				}
				return -1f;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.aayd(pTextureParam, value);
				}
			}
		}
		public unsafe float Rotation
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					return Module1.acdf(pTextureParam);
				}
				return -1f;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.acde(pTextureParam, value);
				}
			}
		}
		public unsafe EnumTexSizeType USizeType
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					// Native and managed size-type enums are converted by numeric value, with no
					// check that the value is defined.
					return (EnumTexSizeType)Module1.acdi(pTextureParam);
				}
				return EnumTexSizeType.RepeatCount;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.aayb(pTextureParam, (GSC.GSTextureParam.GSETextureSizeType)value);
				}
			}
		}
		public unsafe EnumTexSizeType VSizeType
		{
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					return (EnumTexSizeType)Module1.acdh(pTextureParam);
				}
				return EnumTexSizeType.RepeatCount;
			}
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.aaya(pTextureParam, (GSC.GSTextureParam.GSETextureSizeType)value);
				}
			}
		}
		public unsafe bool IsMipMapUsed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				// A detached wrapper reads false here and in the other two flags.
				return pTextureParam != null && Module1.acdp(pTextureParam) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.aayc(pTextureParam, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool IsAnisotropyUsed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				return pTextureParam != null && Module1.acdo(pTextureParam) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.acdn(pTextureParam, (byte)(value ? 1 : 0));
				}
			}
		}
		public unsafe bool IsDataAsynLoaded
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				return pTextureParam != null && Module1.acdm(pTextureParam) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
				if (pTextureParam != null)
				{
					Module1.acdl(pTextureParam, (byte)(value ? 1 : 0));
				}
			}
		}
		public GSOTextureParam Clone()
		{
			// Always produces an owned wrapper, so the copy can be disposed independently of this
			// one.
			return new GSOTextureParam(this);
		}
		public unsafe void Copy(GSOTextureParam texparam)
		{
			GSC.GSTextureParam* pTextureParam = this.m_pTextureParam;
			// Does nothing when either wrapper is detached or texparam is null; otherwise both
			// native handles go to acdq.
			if (pTextureParam != null && texparam != null)
			{
				GSC.GSTextureParam* pTextureParam2 = texparam.m_pTextureParam;
				if (pTextureParam2 != null)
				{
					Module1.acdq(pTextureParam, pTextureParam2);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Throws for a borrowed wrapper before GC.SuppressFinalize runs.
				this.DisposeChecked();
				return;
			}
			// The false path releases without the ownership check; borrowed parameters are only
			// forgotten.
			this.acfx();
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
