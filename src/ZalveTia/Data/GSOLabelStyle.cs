/*
 * Wraps a native label style and forwards its settings: traction line, outline, background,
 * opacity, text margins and row gap, visible-distance range, size fixing and text style. Each
 * property returns a fallback when the wrapper is detached and ignores writes then. Float-backed
 * settings widen to double on read and narrow to float on write, and the granularity narrows to a
 * byte. Ownership works as in the label wrapper: an owned native style is destroyed on release, a
 * borrowed one is only forgotten, and Dispose(true) on a borrowed style throws.
 */
using GSC;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace ZalveTia.Data
{
	public partial class GSOLabelStyle : IDisposable
	{
		private protected unsafe GSLabelStyle* m_pLabelStyle;

		private protected bool m_bDisposable;

		internal unsafe GSLabelStyle* gscHandle
		{
			get
			{
				return this.m_pLabelStyle;
			}
			// Replaces only the pointer, without changing ownership or releasing the previous
			// style.
			set
			{
				this.m_pLabelStyle = value;
			}
		}

		/// <summary>
		/// Makes a new native label style, which this wrapper owns.
		/// </summary>
		public unsafe GSOLabelStyle()
		{
			// Allocated by the native size of the style and constructed in place.
			this.m_pLabelStyle = ((GSLabelStyle*)ManagedHelper.@new((ulong)sizeof(GSLabelStyle)))->Construct();
			this.m_bDisposable = true;
		}

		/// <summary>
		/// bClone nonzero makes an owned deep copy; zero borrows pLabelStyle, and then
		/// Dispose(true) throws instead of freeing it.
		/// </summary>
		internal unsafe GSOLabelStyle(GSLabelStyle* pLabelStyle, byte bClone)
		{
			// Cloning dereferences pLabelStyle, so a null pointer is only accepted when bClone is
			// zero.
			this.m_pLabelStyle = (bClone != 0) ? pLabelStyle->Clone() : pLabelStyle;
			this.m_bDisposable = bClone != 0;
		}

		public unsafe EnumTracktionLineType TracktionLineType
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					// The cast is by number, so the managed enum values must match the native
					// ones; a detached read gives Dot.
					return (EnumTracktionLineType)this.m_pLabelStyle->GetTracktionLineType();
				}
				return EnumTracktionLineType.Dot;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetTracktionLineType((GSLabelStyle.TracktionLineType)value);
				}
			}
		}

		public unsafe double TracktionLineWidth
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (double)this.m_pLabelStyle->GetTracktionLineWidth();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					// The value is narrowed to float: 0.1 is stored as the nearest float and reads
					// back as 0.10000000149011612.
					this.m_pLabelStyle->SetTracktionLineWidth((float)value);
				}
			}
		}

		public unsafe double OutlineWidth
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (double)this.m_pLabelStyle->GetOutlineWidth();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetOutlineWidth((float)value);
				}
			}
		}

		public unsafe int BackGranularity
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (int)this.m_pLabelStyle->GetBackGranularity();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					// The value is narrowed to byte in the default unchecked context, so 300 is
					// stored as 44 and reads back as 44. The range that can be read back is 0 to
					// 255.
					this.m_pLabelStyle->SetBackGranularity((byte)value);
				}
			}
		}

		public unsafe EnumLabelBackEffect BackFillEffect
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (EnumLabelBackEffect)this.m_pLabelStyle->GetBackEffect();
				}
				return EnumLabelBackEffect.EFFECT_SOLID;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					// Uses the same numeric enum mapping as the traction line type; a detached
					// read gives EFFECT_SOLID.
					this.m_pLabelStyle->SetBackEffect((GSLabelStyle.BkEffect)value);
				}
			}
		}

		public unsafe double Opaque
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (double)this.m_pLabelStyle->GetOpaque();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					// Also float-backed, with the same loss of precision as the widths.
					this.m_pLabelStyle->SetOpaque((float)value);
				}
			}
		}

		public unsafe double TextMarginX
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (double)this.m_pLabelStyle->GetTextMarginX();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetTextMarginX((float)value);
				}
			}
		}

		public unsafe double TextMarginY
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (double)this.m_pLabelStyle->GetTextMarginY();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetTextMarginY((float)value);
				}
			}
		}

		public unsafe double TextRowGap
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return (double)this.m_pLabelStyle->GetTextRowGap();
				}
				return 0;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetTextRowGap((float)value);
				}
			}
		}

		public unsafe double MinVisibleDistance
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return this.m_pLabelStyle->GetMinVisibleDistance();
				}
				// -1 is the detached fallback for both distances, which are stored as double with
				// no narrowing.
				return -1;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetMinVisibleDistance(value);
				}
			}
		}

		public unsafe double MaxVisibleDistance
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					return this.m_pLabelStyle->GetMaxVisibleDistance();
				}
				return -1;
			}
			set
			{
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetMaxVisibleDistance(value);
				}
			}
		}

		public unsafe bool IsSizeFixed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag;
				if (this.m_pLabelStyle != null)
				{
					flag = this.m_pLabelStyle->GetSizeFixed() != 0;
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
				if (this.m_pLabelStyle != null)
				{
					// The bool crosses as byte 1 or 0, and any nonzero value reads back as true.
					this.m_pLabelStyle->SetSizeFixed(value ? ((byte)1) : ((byte)0));
				}
			}
		}

		public unsafe bool HasTracktionLine
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag;
				if (this.m_pLabelStyle != null)
				{
					flag = this.m_pLabelStyle->HasTracktionLine() != 0;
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
				if (this.m_pLabelStyle != null)
				{
					this.m_pLabelStyle->SetTracktionLine(value ? ((byte)1) : ((byte)0));
				}
			}
		}

		public unsafe GSOTextStyle TextStyle
		{
			get
			{
				if (this.m_pLabelStyle != null)
				{
					GSTextStyle* textStyle = this.m_pLabelStyle->GetTextStyle();
					if (textStyle != null)
					{
						return new GSOTextStyle(textStyle, 0);
					}
				}
				return null;
			}
			set
			{
				// Null and detached values are ignored, so the text style cannot be cleared here.
				// The native call is skipped when the same native text style is already set.
				if (this.m_pLabelStyle != null && value != null && value.gscHandle != null && this.m_pLabelStyle->GetTextStyle() != value.gscHandle)
				{
					this.m_pLabelStyle->SetTextStyle(value.gscHandle);
				}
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
				// The finalizer path releases directly and never throws.
				this.ReleaseInnerPointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		~GSOLabelStyle()
		{
			this.Dispose(false);
		}

		private void OnDispose()
		{
			if (!this.m_bDisposable)
			{
				// A borrowed style throws here, and Dispose() leaves before SuppressFinalize, so
				// the finalizer later clears the pointer.
				throw new InvalidOperationException(InternationalResources.GetString(InternationalResources.CannotDispose));
			}
			this.ReleaseInnerPointer();
		}

		private unsafe void ReleaseInnerPointer()
		{
			GSLabelStyle* gSLabelStyle = this.m_pLabelStyle;
			// Only owned styles are destroyed and deleted; the pointer is cleared either way.
			if (this.m_bDisposable && gSLabelStyle != null)
			{
				gSLabelStyle->Destruct();
				ManagedHelper.delete(gSLabelStyle);
			}
			this.m_pLabelStyle = null;
		}
	}
}
