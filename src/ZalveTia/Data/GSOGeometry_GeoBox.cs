/*
 * Wraps four native solid shapes (a box, a sphere, an ellipsoid and a cylinder) as managed entity
 * classes whose size and tessellation properties forward to Module1 functions. Each property casts
 * m_pGeometry to the shape's own native type, returns 0 when no native object is attached, and
 * ignores writes in that case. No managed range checks are made, so negative sizes or zero counts
 * go straight to native code. Every class has the same lifecycle: a public constructor that
 * allocates and constructs a native shape and sets m_bDisposable, a pointer constructor that
 * upcasts to GSGeoEntity*, and Clone, which passes the native pointer on with the clone flag set
 * to true.
 */
using GSC;

namespace ZalveTia.Data
{
    public partial class GSOGeoBoxEntity : GSOGeoEntity
    {
        /// <summary>
        /// Read through Module1.aacm and written through Module1.aacl with no validation, so a
        /// length of -5 is forwarded as is.
        /// </summary>
        public double Length
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoBoxEntity* pBox = (GSGeoBoxEntity*)(m_pGeometry);

                        return Module1.aacm(pBox);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    // Casting first and then testing the pointer gives the same null guard as the
                    // getter, because a cast of a null pointer stays null.
                    GSGeoBoxEntity* pBox = (GSGeoBoxEntity*)(m_pGeometry);
                    if (pBox != null)
                    {
                        Module1.aacl(pBox, value);
                    }
                }
            }
        }

        /// <summary>
        /// Width goes through Module1.aack and Module1.aacj, with the same guard and 0 fallback as
        /// Length.
        /// </summary>
        public double Width
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoBoxEntity* pBox = (GSGeoBoxEntity*)(m_pGeometry);

                        return Module1.aack(pBox);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoBoxEntity* pBox = (GSGeoBoxEntity*)(m_pGeometry);
                    if (pBox != null)
                    {
                        Module1.aacj(pBox, value);
                    }
                }
            }
        }

        /// <summary>
        /// Height goes through Module1.aaci and Module1.aach. Nothing here links it to Length or
        /// Width.
        /// </summary>
        public double Height
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoBoxEntity* pBox = (GSGeoBoxEntity*)(m_pGeometry);

                        return Module1.aaci(pBox);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoBoxEntity* pBox = (GSGeoBoxEntity*)(m_pGeometry);
                    if (pBox != null)
                    {
                        Module1.aach(pBox, value);
                    }
                }
            }
        }

        /// <summary>
        /// Allocates exactly sizeof(GSGeoBoxEntity) bytes and constructs the native box in them. It
        /// then sets m_bDisposable after the chained constructor has returned.
        /// </summary>
        public unsafe GSOGeoBoxEntity()
            : this(((GSC.GSGeoBoxEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoBoxEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoBoxEntity(GSOGeoBoxEntity geometry)
            : this((GSC.GSGeoBoxEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Every box property casts m_pGeometry back to GSGeoBoxEntity*, so only a pointer to a
        /// native box should reach this constructor.
        /// </summary>
        internal unsafe GSOGeoBoxEntity(GSC.GSGeoBoxEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Keeps the box type on the copy, so callers can cast the GSOGeometry result back to
        /// GSOGeoBoxEntity.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoBoxEntity(this);
        }
    }

    public partial class GSOGeoSphereEntity : GSOGeoEntity
    {
        /// <summary>
        /// Sphere radius over Module1.aaqw and Module1.aaqv, passed as a double in both directions
        /// with no conversion.
        /// </summary>
        public double Radius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoSphereEntity* pSp = (GSGeoSphereEntity*)(m_pGeometry);

                        return Module1.aaqw(pSp);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoSphereEntity* pSp = (GSGeoSphereEntity*)(m_pGeometry);
                    if (pSp != null)
                    {
                        Module1.aaqv(pSp, value);
                    }
                }
            }
        }

        /// <summary>
        /// Stacks and Slices are ints passed unchanged. A value such as 0 or -1 is not rejected
        /// here, and 0 is also what the getter returns when no native sphere exists.
        /// </summary>
        public int Stacks
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoSphereEntity* pSp = (GSGeoSphereEntity*)(m_pGeometry);

                        return Module1.aaqu(pSp);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoSphereEntity* pSp = (GSGeoSphereEntity*)(m_pGeometry);
                    if (pSp != null)
                    {
                        Module1.aaqt(pSp, value);
                    }
                }
            }
        }

        /// <summary>
        /// Slice count over Module1.aaqs and Module1.aaqr, handled exactly like Stacks.
        /// </summary>
        public int Slices
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoSphereEntity* pSp = (GSGeoSphereEntity*)(m_pGeometry);

                        return Module1.aaqs(pSp);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoSphereEntity* pSp = (GSGeoSphereEntity*)(m_pGeometry);
                    if (pSp != null)
                    {
                        Module1.aaqr(pSp, value);
                    }
                }
            }
        }

        /// <summary>
        /// Same allocate, construct, then set m_bDisposable sequence as the box, sized for
        /// GSGeoSphereEntity.
        /// </summary>
        public unsafe GSOGeoSphereEntity()
            : this(((GSC.GSGeoSphereEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoSphereEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoSphereEntity(GSOGeoSphereEntity geometry)
            : this((GSC.GSGeoSphereEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Requires a native sphere pointer, because each property casts back to
        /// GSGeoSphereEntity*.
        /// </summary>
        internal unsafe GSOGeoSphereEntity(GSC.GSGeoSphereEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoSphereEntity built from this native pointer with the clone flag set to
        /// true.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoSphereEntity(this);
        }
    }

    public partial class GSOGeoEllipsoidEntity : GSOGeoEntity
    {
        /// <summary>
        /// One of three independent radii, read through Module1.aaff and written through
        /// Module1.aafe. Nothing here links the three, so an XRadius of 2 with YRadius and ZRadius
        /// of 1 is forwarded exactly as given.
        /// </summary>
        public double XRadius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);

                        return Module1.aaff(pEllip);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);
                    if (pEllip != null)
                    {
                        Module1.aafe(pEllip, value);
                    }
                }
            }
        }

        /// <summary>
        /// Y radius through Module1.aafd and Module1.aafc.
        /// </summary>
        public double YRadius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);

                        return Module1.aafd(pEllip);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);
                    if (pEllip != null)
                    {
                        Module1.aafc(pEllip, value);
                    }
                }
            }
        }

        /// <summary>
        /// Z radius through Module1.aafb and Module1.aafa.
        /// </summary>
        public double ZRadius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);

                        return Module1.aafb(pEllip);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);
                    if (pEllip != null)
                    {
                        Module1.aafa(pEllip, value);
                    }
                }
            }
        }

        /// <summary>
        /// Int stack count through Module1.aaez and Module1.aaey, with 0 as the fallback.
        /// </summary>
        public int Stacks
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);

                        return Module1.aaez(pEllip);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);
                    if (pEllip != null)
                    {
                        Module1.aaey(pEllip, value);
                    }
                }
            }
        }

        /// <summary>
        /// Int slice count through Module1.aaex and Module1.aaew, with the same 0 fallback.
        /// </summary>
        public int Slices
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);

                        return Module1.aaex(pEllip);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoEllipsoidEntity* pEllip = (GSGeoEllipsoidEntity*)(m_pGeometry);
                    if (pEllip != null)
                    {
                        Module1.aaew(pEllip, value);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a native ellipsoid from sizeof(GSGeoEllipsoidEntity) bytes and sets m_bDisposable
        /// on this wrapper.
        /// </summary>
        public unsafe GSOGeoEllipsoidEntity()
            : this(((GSC.GSGeoEllipsoidEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoEllipsoidEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoEllipsoidEntity(GSOGeoEllipsoidEntity geometry)
            : this((GSC.GSGeoEllipsoidEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Only native ellipsoid pointers belong here, because the properties cast back to
        /// GSGeoEllipsoidEntity*.
        /// </summary>
        internal unsafe GSOGeoEllipsoidEntity(GSC.GSGeoEllipsoidEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoEllipsoidEntity built with the clone flag set to true, keeping the
        /// ellipsoid type.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoEllipsoidEntity(this);
        }
    }

    public partial class GSOGeoCylinderEntity : GSOGeoEntity
    {
        /// <summary>
        /// Cylinder radius through Module1.aada and Module1.aacz. There is a single radius here,
        /// unlike the three on the ellipsoid.
        /// </summary>
        public double Radius
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoCylinderEntity* pCyle = (GSGeoCylinderEntity*)(m_pGeometry);

                        return Module1.aada(pCyle);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoCylinderEntity* pCyle = (GSGeoCylinderEntity*)(m_pGeometry);
                    if (pCyle != null)
                    {
                        Module1.aacz(pCyle, value);
                    }
                }
            }
        }

        /// <summary>
        /// Length through Module1.aacy and Module1.aacx, independent of Radius.
        /// </summary>
        public double Length
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoCylinderEntity* pCyle = (GSGeoCylinderEntity*)(m_pGeometry);

                        return Module1.aacy(pCyle);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoCylinderEntity* pCyle = (GSGeoCylinderEntity*)(m_pGeometry);
                    if (pCyle != null)
                    {
                        Module1.aacx(pCyle, value);
                    }
                }
            }
        }

        /// <summary>
        /// Slice count through Module1.aacw and Module1.aacv. Unlike the sphere and ellipsoid, this
        /// class has no Stacks property.
        /// </summary>
        public int Slices
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSGeoCylinderEntity* pCyle = (GSGeoCylinderEntity*)(m_pGeometry);

                        return Module1.aacw(pCyle);
                    }
                    return 0;
                }
            }

            set
            {
                unsafe
                {
                    GSGeoCylinderEntity* pCyle = (GSGeoCylinderEntity*)(m_pGeometry);
                    if (pCyle != null)
                    {
                        Module1.aacv(pCyle, value);
                    }
                }
            }
        }

        /// <summary>
        /// Allocates and constructs a native cylinder and sets m_bDisposable on this wrapper.
        /// </summary>
        public unsafe GSOGeoCylinderEntity()
            : this(((GSC.GSGeoCylinderEntity*)Module1.@new((ulong)sizeof(GSC.GSGeoCylinderEntity)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoCylinderEntity(GSOGeoCylinderEntity geometry)
            : this((GSC.GSGeoCylinderEntity*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Needs a native cylinder pointer, because each property casts back to
        /// GSGeoCylinderEntity*.
        /// </summary>
        internal unsafe GSOGeoCylinderEntity(GSC.GSGeoCylinderEntity* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoCylinderEntity built with the clone flag set to true.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoCylinderEntity(this);
        }
    }
}
