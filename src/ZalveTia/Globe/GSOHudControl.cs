using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZalveTia;
using ZalveTia.Data;
namespace ZalveTia.Globe
{
	///<summary>
	///Represents a 3d Hud Control item.
	///</summary>
	public partial class GSOHudControl: IDisposable
	{
		/// <summary>
		/// Null after the public constructor; every member checks it, so a detached control returns
		/// defaults and ignores writes.
		/// </summary>
		private protected unsafe GSC.GSHudControl *m_pHudControl = null;
		unsafe internal GSC.GSHudControl *gscHandle
		{
			get
			{
				return m_pHudControl;
			}
		}
		///<summary>
		///Initializes a new instance of the GSOHudControl class.
		///</summary>
		unsafe public GSOHudControl ()
		{
			m_pHudControl = null;
		}
		unsafe internal GSOHudControl (GSC.GSHudControl *pHudControl)
		{
			m_pHudControl = pHudControl;
		}
		/// <summary>
		/// Wraps a control that the engine hands on, without owning it, in the class of its kind; a
		/// kind with no class of its own gets a GSOHudControl, and a null control gives null.
		/// </summary>
		unsafe internal static GSOHudControl CreateManagedInstance(GSC.GSHudControl *pHudControl)
		{
			if (pHudControl == null)
			{
				return null;
			}
			GSOHudControl control;
			switch (pHudControl->GetHudControlType())
			{
			case GSC.GSHudControl.HudControlType.Panel:
				control = new GSOHudPanel();
				break;
			case GSC.GSHudControl.HudControlType.Button:
				control = new GSOHudButton();
				break;
			case GSC.GSHudControl.HudControlType.SliderBar:
				control = new GSOHudSliderBar();
				break;
			case GSC.GSHudControl.HudControlType.Overview:
				control = new GSOOverviewControl();
				break;
			default:
				control = new GSOHudControl();
				break;
			}
			control.m_pHudControl = pHudControl;
			return control;
		}
		/// <summary>
		/// The control belongs to the engine's HUD, so releasing only forgets it.
		/// </summary>
		unsafe private void acia()
		{
			m_pHudControl = null;
		}
        /// <summary>
        /// Release logic lives in acia; Dispose calls it on both paths.
        /// </summary>
        private void Destroy()
        {
	        acia();
        }

		///<summary>
		///Represents the Hud Control display Align on screen.
		///</summary>
		unsafe public EnumAlign Align
		{
			get
			{
				if (m_pHudControl != null)
				{
					return (EnumAlign)Module1.abds(m_pHudControl);
				}
				else
				{
					// TopLeft is reported when no native control exists, not the control's real
					// alignment.
					return EnumAlign.TopLeft;
				}
			}
			set
			{
				if ( m_pHudControl != null)
				{
					Module1.aaxe(m_pHudControl, (GSC.GSEnumAlign)value);
				}
			}
		}
		///<summary>
		///Gets or sets the maximum opaque of a Hud Control.
		///</summary>
		unsafe public float MaxOpaque
		{
			get
			{
				if ( m_pHudControl != null)
				{
					return Module1.abeb(m_pHudControl);
				}
				else
				{
					// Both opacity getters return 0 without a native control; their range is left
					// to native code.
					return 0;
				}
			}
			set
			{
				if ( m_pHudControl != null)
				{
					Module1.abea(m_pHudControl,value);
				}
			}
		}
		///<summary>
		///Gets or sets the minimum opaque of a Hud Control.
		///</summary>
		unsafe public float MinOpaque
		{
			get
			{
				if ( m_pHudControl != null)
				{
					return Module1.abdz(m_pHudControl);
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if ( m_pHudControl != null)
				{
					Module1.abdy(m_pHudControl,value);
				}
			}
		}
		unsafe public bool FadeOut
		{ 
			[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				if(m_pHudControl != null)
				{
					return Module1.abdv(m_pHudControl) != 0;
				}
				else
				{
					return false;
				}
			}
			[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				if(m_pHudControl != null)
				{
					Module1.abdu(m_pHudControl,(byte)(value ? 1 : 0));
				}
			}
		}
		unsafe public bool OffsetFixed
		{ 
			[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				if(m_pHudControl != null)
				{
					return Module1.abdx(m_pHudControl) != 0;
				}
				else
				{
					return false;
				}
			}
			[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				if(m_pHudControl != null)
				{
					Module1.abdw(m_pHudControl,(byte)(value ? 1: 0));
				}
			}
		}

		///<summary>
		///Gets or sets the Align of Text relative to a Control.
		///</summary>
		unsafe public ZalveTia.Data.EnumAlign TextAlign
		{
			get
			{
				if ( m_pHudControl != null)
				{
					return (ZalveTia.Data.EnumAlign)Module1.abdp(m_pHudControl);
				}
				else
				{
					return ZalveTia.Data.EnumAlign.TopLeft;
				}
			}
			set
			{
				if ( m_pHudControl != null)
				{
					Module1.abdo(m_pHudControl,(GSC.GSEnumAlign)value);
				}
			}
		}

		///<summary>
		///Gets or sets the TextStyle of a Control.
		///</summary>
		unsafe public GSOTextStyle TextStyle
		{
			get
			{
				if (m_pHudControl != null)
				{
					GSC.GSTextStyle *pTextStyle=Module1.abdl(m_pHudControl);
					if(pTextStyle!= null)
					{
						// Wraps the control's own style with flag 0; the wrapper reflects later
						// changes to the control's style.
						return new GSOTextStyle(pTextStyle, 0);
					}
				}
				return null;
			}
			set
			{
				// Skips null styles and the style already assigned, so reassigning the current
				// style makes no native call.
				if((m_pHudControl != null) && (value != null) && (value.gscHandle != null) && (Module1.abdl(m_pHudControl) != value.gscHandle))
				{
					Module1.abdc(m_pHudControl, value.gscHandle);
				}
			}
		}

		///<summary>
		///Gets or sets the Text Style of a Hud Control which mouse is on it at the moment.
		///</summary>
		unsafe public GSOTextStyle HighlightTextStyle
		{
			get
			{
				if (m_pHudControl != null)
				{
					GSC.GSTextStyle *pTextStyle = Module1.abdb(m_pHudControl);
					if(pTextStyle != null)
					{
						return new GSOTextStyle(pTextStyle, 0);
					}
				}
				return null;
			}
			set
			{
				if (m_pHudControl != null)
				{
					// Null goes through a separate native call from a non-null style.
					if(value == null)
					{
						Module1.abda(m_pHudControl, null);
					}
					else
					{
						// A non-null wrapper whose handle is null is still passed through, unlike
						// the TextStyle setter.
						Module1.abcz(m_pHudControl,value.gscHandle);
					}
				}
			}
		}
		
		unsafe public bool IsRectVisible
		{ 
			[return:MarshalAs(UnmanagedType.U1)]
			get
			{
				if(m_pHudControl != null)
				{
					return Module1.abde(m_pHudControl) != 0;
				}
				return false;
			}
			[param:MarshalAs(UnmanagedType.U1)]
			set
			{
				if(m_pHudControl != null)
				{
					Module1.abdd(m_pHudControl,(byte)(value ? 1 : 0));
				}
			}
		}

		///<summary>
		///Set the offset of the Hud Control relative to the Align of itself.
		///</summary>
		///<param name="dX">The x value.</param>
		///<param name="dY">The y value.</param>
		unsafe public void SetOffset(double dX, double dY)
		{
			if (m_pHudControl != null)
			{
				// The offset is relative to Align; with OffsetFixed the meaning is left to native
				// code.
				Module1.aaxi(m_pHudControl, dX, dY);
			}
		}
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
	        // Both branches reach acia, so the control is released alike from Dispose and any
	        // other caller.
	        if(A_0) Destroy();
	        else acia();
        }
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
