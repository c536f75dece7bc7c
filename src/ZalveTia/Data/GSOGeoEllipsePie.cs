/*
 * Adds start and end angles to the ellipse wrapper for a native elliptical pie geometry. Each
 * property forwards to a gscGeo getter or setter on m_pGeometry; with no native object, reads give
 * 0 and writes are ignored. New instances allocate and construct a native pie, and Clone rewraps
 * this pointer with the clone flag true.
 */
using System.Reflection;

namespace ZalveTia.Data
{
    [DefaultMember("Item")]
    public class GSOGeoEllipsePie : GSOGeoEllipse
    {
        #region  StartAngle属性
        /// <summary>
        /// 圆扇形/椭圆扇形起始边的角度,角度是以正东为正方向, 
        /// 以逆时针为正方向的数值
        /// </summary>
        public unsafe double StartAngle
        {
            get
            {
                if (m_pGeometry != null)
                {
                    // Angles pass through unchanged as doubles, with no range check or
                    // normalisation here, so values like 370 or -30 reach the native side as
                    // given.
                    return GSC.gscGeo.gscGetGSGeoEllipsePieStartAngle((GSC.GSGeoEllipsePie*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoEllipsePieStartAngle((GSC.GSGeoEllipsePie*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region EndAngle属性
        /// <summary>
        /// 圆扇形/椭圆扇形终止边的角度,角度是以正东为正方向, 
        /// 以逆时针为正方向的数值
        /// </summary>
        public unsafe double EndAngle
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoEllipsePieEndAngle((GSC.GSGeoEllipsePie*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoEllipsePieEndAngle((GSC.GSGeoEllipsePie*)m_pGeometry, value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native pie; only this constructor sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoEllipsePie()
            : this(((GSC.GSGeoEllipsePie*)Module1.@new((ulong)sizeof(GSC.GSGeoEllipsePie)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoEllipsePie(GSOGeoEllipsePie geometry)
            : this((GSC.GSGeoEllipsePie*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoEllipsePie(GSC.GSGeoEllipsePie* pGeometry, bool bClone)
            : base((GSC.GSGeoEllipse*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoEllipsePie(this);
        }   
    }
}
