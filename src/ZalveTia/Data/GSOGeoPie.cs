/*
 * Adds start and end angles to the circle wrapper for a native circular pie geometry. Each
 * property forwards to gscGeo on m_pGeometry, yielding 0 on read and ignoring writes when there is
 * no native object. New instances allocate and construct a native pie, and Clone rewraps this
 * pointer with the clone flag true.
 */
using System.Reflection;

namespace ZalveTia.Data
{
    [DefaultMember("Item")]
    public class GSOGeoPie : GSOGeoCircle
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
                    return GSC.gscGeo.gscGetGSGeoPieStartAngle((GSC.GSGeoPie*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // There is no range check or normalisation here: 370 or -30 reaches the native
                    // setter as given, and a start angle larger than the end angle is not
                    // rejected.
                    GSC.gscGeo.gscSetGSGeoPieStartAngle((GSC.GSGeoPie*)m_pGeometry, value);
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
                    return GSC.gscGeo.gscGetGSGeoPieEndAngle((GSC.GSGeoPie*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    GSC.gscGeo.gscSetGSGeoPieEndAngle((GSC.GSGeoPie*)m_pGeometry, value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native pie; only this constructor sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoPie()
            : this(((GSC.GSGeoPie*)Module1.@new((ulong)sizeof(GSC.GSGeoPie)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoPie(GSOGeoPie geometry)
            : this((GSC.GSGeoPie*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoPie(GSC.GSGeoPie* pGeometry, bool bClone)
            : base((GSC.GSGeoCircle*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoPie(this);
        }

    }
}
