/*
 * Wraps native icon point styles and marker styles so managed code can read and set their options.
 * Each property copies the native pointer m_pStyle into a local. When that pointer is null,
 * getters return a default and setters do nothing; otherwise the pointer is cast to the native
 * type and passed to a Module1 function. Ownership is tracked by m_bDisposable: constructors that
 * allocate or copy a native style set it true, and the marker's internal constructor given bCloned
 * false only borrows the caller's pointer. GSOMarkerStyle3D starts from a base constructor with a
 * null pointer, then installs its own pointer inside a try block so that a failed build is
 * disposed.
 */
using System.Runtime.InteropServices;

using GSO = ZalveTia.Data;
using GSC;
using ZalveTia.Data;

namespace ZalveTia.Data
{
    public partial class GSOIconPointStyle3D : GSOPointStyle3D
    {
        /// <summary>
        /// Makes a new native style of this kind, which this wrapper owns.
        /// </summary>
        public unsafe GSOIconPointStyle3D()
        {
            // Module1.@new allocates raw memory sized to the native icon style, and Construct
            // initializes it in place. The result is stored as the base GSStyle pointer, which
            // every property casts back to the icon type.
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSIconPointStyle3D*)Module1.@new((ulong)sizeof(GSC.GSIconPointStyle3D)))->Construct();
            // Marking the style disposable makes this wrapper responsible for the native object it
            // just allocated.
            this.m_bDisposable = true;
        }

        /// <summary>
        /// Duplicates the source's native style, so the new instance owns its own copy.
        /// </summary>
        unsafe public GSOIconPointStyle3D(GSOIconPointStyle3D style3D)
        {
            Attach(style3D.m_pStyle, true);
        }

        /// <summary>
        /// Takes a native pointer from other wrapper code and forwards bCloned to Attach unchanged;
        /// the U1 attribute marshals that flag as a single byte.
        /// </summary>
        unsafe internal GSOIconPointStyle3D(GSC.GSIconPointStyle3D *pStyle, [MarshalAs(UnmanagedType.U1)] bool bCloned)
        {
            Attach((GSC.GSStyle *)pStyle, bCloned);
        }

        /// <summary>
        /// With no native style, the getter reports 1.0 and the setter drops the value.
        /// </summary>
        unsafe public double IconScale
        {
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSC.Module1.abfe((GSC.GSIconPointStyle3D *)pStyle);

                return 1.0;
            }
            set
            {
                GSC.GSStyle *pStyle = m_pStyle;
                // The double is narrowed to float before the call, so a set value may not read
                // back exactly: 0.1 is stored as the nearest float, 0.100000001490116.
                if (null != pStyle)
                    GSC.Module1.abfd((GSC.GSIconPointStyle3D *)pStyle, (float)value);
            }
        }

        /// <summary>
        /// This property is read-only. GSOConverter.ToString turns the native path into a managed
        /// string, and an empty string is returned when there is no native style.
        /// </summary>
        unsafe public string IconPath
        {
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSOConverter.ToString(GSC.Module1.abfc((GSC.GSIconPointStyle3D *)pStyle));

                return "";
            }
        }

        /// <summary>
        /// Booleans cross to native code as bytes: the setter sends 1 or 0, and the getter treats
        /// any nonzero byte as true, so a native 2 still reads as true.
        /// </summary>
        unsafe public bool FixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSC.Module1.abfa((GSC.GSIconPointStyle3D *)pStyle) != 0;

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    GSC.Module1.abez((GSC.GSIconPointStyle3D *)pStyle, (byte)(value ? 1 : 0));
            }
        }

        unsafe public bool IconAvoidance
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSC.Module1.abey((GSC.GSIconPointStyle3D *)pStyle) != 0;

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    GSC.Module1.abex((GSC.GSIconPointStyle3D *)pStyle, (byte)(value ? 1 : 0));
            }
        }

        public override GSOStyle Clone()
        {
            return new GSOIconPointStyle3D(this);
        }
    }

    public class GSOMarkerStyle3D : GSO.GSOIconPointStyle3D
    {
        /// <summary>
        /// The base constructor runs with a null pointer and no cloning, so nothing is attached
        /// yet; a copy made by Module1.zxl is installed afterwards.
        /// </summary>
        unsafe public GSOMarkerStyle3D(GSOMarkerStyle3D style3D)
            : base(null, false)
        {
            bool constructSuccess = false;
            try
            {
                GSC.GSStyle *pStyle = style3D.m_pStyle;
                m_pStyle = GSC.Module1.zxl(pStyle);
                m_bDisposable = true;
                constructSuccess = true;
            }
            finally
            {
                // constructSuccess is set last inside the try, so if anything before it throws,
                // the partly built object is disposed before the exception leaves the constructor.
                if (!constructSuccess)
                    base.Dispose(true);
            }
        }

        unsafe internal GSOMarkerStyle3D(GSC.GSMarkerStyle3D *pStyle, [MarshalAs(UnmanagedType.U1)] bool bCloned)
            : base(null, false)
        {
            bool constructSuccess = false;
            try
            {
                // With bCloned true, the wrapper copies the native style and owns the copy. With
                // false, it borrows the caller's pointer and stays non-disposable, so releasing
                // that style is left to whoever owns it.
                if (bCloned)
                {
                    m_pStyle = GSC.Module1.zxl((GSC.GSStyle *)pStyle);
                    m_bDisposable = true;
                    constructSuccess = true;
                }
                else
                {
                    m_pStyle = (GSC.GSStyle *)pStyle;
                    m_bDisposable = false;
                    constructSuccess = true;
                }
            }
            finally
            {
                if (!constructSuccess)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Each get wraps the native text style in a new GSOTextStyle, so two reads give different
        /// wrapper objects. It returns null when either the marker or its text style is missing.
        /// </summary>
        unsafe public GSOTextStyle TextStyle
        {
            get
            {
                GSC.GSTextStyle *pStyle;

                GSC.GSStyle *pThis = m_pStyle;
                if (null != pThis)
                {
                    pStyle = GSC.Module1.abox((GSC.GSMarkerStyle3D *)pThis);
                    if (null != pStyle)
                        return new GSO.GSOTextStyle(pStyle, 0);
                }

                return null;
            }
            set
            {
                GSC.GSStyle *pThis = m_pStyle;
                if (null != pThis)
                {
                    // Assigning null calls Module1.abow with a null pointer, while a real style
                    // passes its gscHandle to Module1.abov. With no native marker, the value is
                    // ignored.
                    if (null == value)
                        GSC.Module1.abow((GSC.GSMarkerStyle3D *)pThis, null);
                    else
                        GSC.Module1.abov((GSC.GSMarkerStyle3D *)m_pStyle, value.gscHandle);
                }
            }
        }

        /// <summary>
        /// TextAvoidance, TextVisible and IconVisible share one pattern: they read false when no
        /// native style exists and drop writes then; otherwise values go out as 1 or 0 and read
        /// back as nonzero.
        /// </summary>
        unsafe public bool TextAvoidance
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSC.Module1.abou((GSC.GSMarkerStyle3D *)pStyle) != 0;

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    GSC.Module1.abot((GSC.GSMarkerStyle3D *)pStyle, (byte)(value ? 1 : 0));
            }
        }

        unsafe public bool TextVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSC.Module1.abos((GSC.GSMarkerStyle3D *)pStyle) != 0;

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    GSC.Module1.abor((GSC.GSMarkerStyle3D *)pStyle, (byte)(value ? 1 : 0));
            }
        }

        unsafe public bool IconVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    return GSC.Module1.aboq((GSC.GSMarkerStyle3D *)pStyle) != 0;

                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                GSC.GSStyle *pStyle = m_pStyle;
                if (null != pStyle)
                    GSC.Module1.abop((GSC.GSMarkerStyle3D *)pStyle, (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Uses the marker copy constructor, so the clone's pointer comes from zxl and the clone is
        /// disposable.
        /// </summary>
        public override GSOStyle Clone()
        {
            return new GSOMarkerStyle3D(this);
        }
    }
}
