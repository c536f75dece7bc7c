/*
 * Exposes the depth, bottom altitude, visibility flags, texture settings and outline polygon of a
 * native pit as managed properties, each forwarding to a Module1 function on m_pGeometry cast to
 * GSGeoPit*. When m_pGeometry is null, getters return a fixed default and setters do nothing.
 * Object-valued properties build a new managed wrapper around the returned native pointer on each
 * read. The public constructor builds a fresh native pit and sets m_bDisposable. Clone passes the
 * same native pointer to the base with the clone flag set to true.
 */
using System.Runtime.InteropServices;

using GSC;

namespace ZalveTia.Data
{
    public partial class GSOGeoPit : GSOGeometry
    {
        /// <summary>
        /// Read through Module1.aalo and written through Module1.aaln. With no native pit the
        /// getter reports 0 and a write is dropped.
        /// </summary>
        public double PitDepth
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        return Module1.aalo(pPit);
                    }
                    return 0;
                }
            }

            // The setter casts before testing. This gives the same guard as the getter's test on
            // m_pGeometry, because casting a null pointer leaves it null.
            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        Module1.aaln(pPit, value);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as PitDepth, over Module1.aalm and Module1.aall. No managed
        /// code here keeps the bottom altitude and the depth consistent with each other.
        /// </summary>
        public double PitBottomAlt
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        return Module1.aalm(pPit);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        Module1.aall(pPit, value);
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the pit uses its depth setting, as given by Module1.aalk. A missing
        /// native pit reads as true, unlike the numeric properties, which fall back to 0.
        /// </summary>
        public bool PitDepthUsing
        {
            // Declares the return as a one-byte bool for interop callers, matching the single byte
            // that the setter passes down.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        // The native flag is a number, and any nonzero value counts as true, so 2
                        // reads as true just as 1 does.
                        return Module1.aalk(pPit) != 0;
                    }
                    return true;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        // true is sent as 1 and false as 0, the form that the getter's nonzero
                        // test reads back.
                        Module1.aalj(pPit, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary>
        /// Visibility of the pit body, through Module1.aali and Module1.aalh. It defaults to true
        /// when no native pit exists.
        /// </summary>
        public bool BodyVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        return Module1.aali(pPit) != 0;
                    }
                    return true;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        Module1.aalh(pPit, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary>
        /// Visibility of the bottom, through Module1.aalg and Module1.aalf. It uses the same byte
        /// encoding and true default as BodyVisible.
        /// </summary>
        public bool BottomVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        return Module1.aalg(pPit) != 0;
                    }
                    return true;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        Module1.aalf(pPit, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary>
        /// Default-texture flag for the body, through Module1.aale and Module1.aald. It reads true
        /// when there is no native pit.
        /// </summary>
        public bool DefaultBodyTextureUsed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        return Module1.aale(pPit) != 0;
                    }
                    return true;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        Module1.aald(pPit, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary>
        /// Bottom counterpart of DefaultBodyTextureUsed, over Module1.aalc and Module1.aalb, with
        /// the same true fallback.
        /// </summary>
        public bool DefaultBottomTextureUsed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        return Module1.aalc(pPit) != 0;
                    }
                    return true;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                    if (pPit != null)
                    {
                        Module1.aalb(pPit, (byte)(value ? 1 : 0));
                    }
                }
            }
        }

        /// <summary>
        /// Each read builds a new GSOTextureParam around the pointer Module1.aala returns, so two
        /// reads give two distinct managed objects. The getter returns null both when the pit is
        /// missing and when the native call returns null.
        /// </summary>
        public GSOTextureParam BodyTextureParam
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        GSTextureParam* param = Module1.aala(pPit);

                        // The second argument false is what the public constructors pass, whereas
                        // Clone passes true.
                        if (param != null)
                            return new GSOTextureParam(param, false);
                    }
                    return null;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        // A null value reaches Module1.aakz as a null pointer, so assigning null
                        // does not throw.
                        if (value == null)
                        {
                            Module1.aakz((GSGeoPit*)(m_pGeometry), null);
                        }
                        else
                        {
                            Module1.aakz((GSGeoPit*)(m_pGeometry), value.gscHandle);
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Bottom counterpart of BodyTextureParam, over Module1.aaky and Module1.aakx. It builds a
        /// fresh wrapper on each read and handles null the same way.
        /// </summary>
        public GSOTextureParam BottomTextureParam
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        GSTextureParam* param = Module1.aaky(pPit);

                        if (param != null)
                            return new GSOTextureParam(param, false);
                    }
                    return null;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        if (value == null)
                        {
                            Module1.aakx((GSGeoPit*)(m_pGeometry), null);
                        }
                        else
                        {
                            Module1.aakx((GSGeoPit*)(m_pGeometry), value.gscHandle);
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Outline polygon of the pit. It is read through Module1.aakv and wrapped anew in a
        /// GSOGeoPolygon3D on each read.
        /// </summary>
        public GSOGeoPolygon3D PitPolygon
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoPit* pPit = (GSGeoPit*)(m_pGeometry);
                        GSGeoPolygon3D* pPolygon = Module1.aakv(pPit);
                        if (pPolygon != null)
                            return new GSOGeoPolygon3D(pPolygon, false);
                    }
                    return null;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        // value must be non-null here, because its m_pGeometry is read without a
                        // check. The cast to GSGeoPolygon3D* is a plain pointer reinterpretation.
                        Module1.aakw((GSGeoPit*)(m_pGeometry), (GSGeoPolygon3D*)(value.m_pGeometry));
                    }
                }
            }
        }

        /// <summary>
        /// Allocates sizeof(GSGeoPit) bytes with Module1.@new, runs Construct on them and hands the
        /// result to the pointer constructor. The chained constructors finish before m_bDisposable
        /// is set, so the flag is the last thing assigned.
        /// </summary>
        public unsafe GSOGeoPit()
            : this(((GSC.GSGeoPit*)Module1.@new((ulong)sizeof(GSC.GSGeoPit)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        /// <summary>
        /// Clone's path: passes the source's native pointer to the base with the clone flag set to
        /// true.
        /// </summary>
        internal unsafe GSOGeoPit(GSOGeoPit geometry)
            : this((GSC.GSGeoPit*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Every property above casts m_pGeometry back down to GSGeoPit*, so this constructor must
        /// only receive pit pointers.
        /// </summary>
        internal unsafe GSOGeoPit(GSC.GSGeoPit* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoPit rather than a plain GSOGeometry, so the result can be cast back to
        /// the pit type.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoPit(this);
        }
    }
}
