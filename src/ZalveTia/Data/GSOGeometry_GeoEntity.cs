/*
 * Gives read-only access to the placement of a native entity: position, metre offsets, per-axis
 * scale and per-axis rotation. Each value is read through its own Module1 function on m_pGeometry
 * cast to GSGeoEntity*. Every getter falls back to a fixed value when no native object is
 * attached: 1 for the scales and 0 for everything else. The parameterless constructors allocate
 * nothing, so native objects arrive only through the pointer constructor. GSOGeoGroupEntity
 * declares no properties of its own here and only supplies that lifecycle.
 */
using GSC;

namespace ZalveTia.Data
{
    public partial class GSOGeoEntity : GSOGeometry
    {
        /// <summary>
        /// Read through Module1.aafq. It returns 0 when no native entity is attached.
        /// </summary>
        public double PositionX
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafq(pEntity);
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Read through Module1.aafp, with the same 0 fallback.
        /// </summary>
        public double PositionY
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafp(pEntity);
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Read through Module1.aafo, with the same 0 fallback.
        /// </summary>
        public double PositionZ
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafo(pEntity);
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// The X, Y and Z offsets are read through Module1.aafv, aafu and aaft. A missing entity
        /// reads as 0 on each axis.
        /// </summary>
        public double OffsetMetersX
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafv(pEntity);
                    }
                    return 0;
                }
            }
        }

        public double OffsetMetersY
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafu(pEntity);
                    }
                    return 0;
                }
            }
        }

        public double OffsetMetersZ
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aaft(pEntity);
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Falls back to 1, not 0, so multiplying by the scale of an empty wrapper leaves a size
        /// unchanged: 3 × ScaleX stays 3.
        /// </summary>
        public double ScaleX
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafn(pEntity);
                    }
                    return 1;
                }
            }
        }

        /// <summary>
        /// Read through Module1.aafm, with the same fallback of 1.
        /// </summary>
        public double ScaleY
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafm(pEntity);
                    }
                    return 1;
                }
            }
        }

        /// <summary>
        /// Read through Module1.aafl, with the same fallback of 1.
        /// </summary>
        public double ScaleZ
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafl(pEntity);
                    }
                    return 1;
                }
            }
        }

		/// <summary>
		/// The rotations about X, Y and Z are read through Module1.aafk, aafj and aafi. Each reads
		/// 0 when no native entity exists.
		/// </summary>
		public double RotateX
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafk(pEntity);
                    }
                    return 0;
                }
            }
        }

        public double RotateY
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafj(pEntity);
                    }
                    return 0;
                }
            }
        }

        public double RotateZ
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEntity* pEntity = (GSGeoEntity*)(m_pGeometry);

                        return Module1.aafi(pEntity);
                    }
                    return 0;
                }
            }
        }


        /// <summary>
        /// Leaves the handle null.
        /// </summary>
        public GSOGeoEntity()
        {
        }

        /// <summary>
        /// Clone's path: forwards the source pointer to the base with the clone flag set to true.
        /// </summary>
        internal unsafe GSOGeoEntity(GSOGeoEntity geometry)
            : this((GSC.GSGeoEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Accepts any native entity pointer. The derived wrappers in these files pass their own
        /// types upcast to GSGeoEntity*.
        /// </summary>
        internal unsafe GSOGeoEntity(GSC.GSGeoEntity* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// This version returns a plain GSOGeoEntity. The derived classes in these files override
        /// Clone to keep their own type.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoEntity(this);
        }
    }

    public partial class GSOGeoGroupEntity : GSOGeoEntity
    {
        /// <summary>
        /// Leaves the handle null.
        /// </summary>
        public GSOGeoGroupEntity()
        {
        }

        /// <summary>
        /// Copy path used by Clone, forwarding the source's native pointer with the clone flag set
        /// to true.
        /// </summary>
        internal unsafe GSOGeoGroupEntity(GSOGeoGroupEntity geometry)
            : this((GSC.GSGeoGroupEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Upcasts a native group pointer to GSGeoEntity* so the inherited placement getters can
        /// read it.
        /// </summary>
        internal unsafe GSOGeoGroupEntity(GSC.GSGeoGroupEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoGroupEntity rather than a plain entity.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoGroupEntity(this);
        }
    }
}
