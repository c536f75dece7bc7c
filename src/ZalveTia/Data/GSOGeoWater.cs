/*
 * Adds the wave, lighting and reflection settings of a native water surface to the 3D polygon
 * wrapper. Each property forwards to a Module1 function on m_pGeometry cast to GSGeoWater*. Wave
 * values are doubles on the managed side but are narrowed to float on write. Every getter falls
 * back to 0 or false when no native object is attached, and every setter then does nothing.
 * Construction and cloning follow the same pattern as the other geometry wrappers, with
 * GSGeoPolygon3D as the base pointer type.
 */
using System.Reflection;
using System.Runtime.InteropServices;

using GSC;

namespace ZalveTia.Data
{
    [DefaultMember("Item")]
    public partial class GSOGeoWater : GSOGeoPolygon3D
    {
        /// <summary>
        /// A write narrows the value to float before calling Module1.aarq. So 0.1 reaches native
        /// code as 0.100000001490116, and a value beyond float range, such as 1e40, becomes
        /// infinity.
        /// </summary>
        public double WaveSpeedX
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        return Module1.aarr(pWater);
                    }
                    return 0;
                }

            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        Module1.aarq(pWater, (float)value);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same float narrowing as WaveSpeedX, through Module1.aarp and Module1.aaro.
        /// </summary>
        public double WaveSpeedY
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        return Module1.aarp(pWater);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        Module1.aaro(pWater, (float)value);
                    }
                }            
            }
        }

        /// <summary>
        /// Read through Module1.aarn and narrowed to float on write through Module1.aarm, like the
        /// speeds.
        /// </summary>
        public double WaveWidth
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        return Module1.aarn(pWater);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        Module1.aarm(pWater, (float)(value));
                    }
                }
            }
        }

	    /// <summary>
	    /// Passed through as an int with no range check. The getter returns 0 without a native
	    /// object, and callers cannot tell that apart from a stored 0.
	    /// </summary>
	    public int LightType
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        return Module1.aart(pWater);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        Module1.aars(pWater, value);
                    }
                }
            }
        }

        /// <summary>
        /// A bool over a native byte flag: nonzero reads as true, and writes send 1 or 0. The
        /// fallback here is false, not the true used by the pit flags.
        /// </summary>
        public bool ReflectSky
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        return Module1.aarf(pWater) != 0;
                    }
                    return false;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        Module1.aare(pWater, (byte)(value ? 1 : 0));
                    }
                }
            }
        }	

	    /// <summary>
	    /// Uses the same byte encoding through Module1.aard and Module1.aarc, and also reads false
	    /// when no native water exists.
	    /// </summary>
	    public bool UseWaveLOD
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        return Module1.aard(pWater) != 0;
                    }
                    return false;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoWater* pWater = (GSGeoWater*)(m_pGeometry);
                        Module1.aarc(pWater, (byte)(value ? 1 : 0 ));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a native water object in memory from Module1.@new and Construct. Within this
        /// class, only this constructor sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoWater()
            : this(((GSC.GSGeoWater*)Module1.@new((ulong)sizeof(GSC.GSGeoWater)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoWater(GSOGeoWater geometry)
            : this((GSC.GSGeoWater*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// The water properties cast m_pGeometry back to GSGeoWater*, so only water pointers belong
        /// here even though the base takes a GSGeoPolygon3D*.
        /// </summary>
        internal unsafe GSOGeoWater(GSC.GSGeoWater* pGeometry, bool bClone)
            : base((GSC.GSGeoPolygon3D*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Passes this object's native pointer with the clone flag set to true and returns a
        /// GSOGeoWater.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoWater(this);
        }
    }
}
