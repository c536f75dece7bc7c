/*
 * Adds width and height to the regular-polygon wrapper for a native rectangle geometry. Both
 * properties forward to gscGeo on m_pGeometry. Reads give 0 and writes are skipped when there is
 * no native object, so a read of 0 does not tell a zero-sized rectangle from a missing one. New
 * instances allocate and construct a native rectangle, and Clone rewraps this pointer with the
 * clone flag true.
 */
using System.Reflection;

namespace ZalveTia.Data
{
    [DefaultMember("Item")]
    public class GSOGeoRectangle : GSOGeoRegularPolygon
    {
        #region Width属性
        /// <summary>
        /// 长方形的宽度
        /// </summary>
        public unsafe double Width
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoRectangleWidth((GSC.GSGeoRectangle*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Zero or negative widths are not rejected here; they reach the native setter
                    // as given.
                    GSC.gscGeo.gscSetGSGeoRectangleWidth((GSC.GSGeoRectangle*)m_pGeometry, value);
                }
            }
        }
        #endregion

        #region Height属性
        /// <summary>
        /// 长方形的高度
        /// </summary>
        public unsafe double Height
        {
            get
            {
                if (m_pGeometry != null)
                {
                    return GSC.gscGeo.gscGetGSGeoRectangleHeight((GSC.GSGeoRectangle*)m_pGeometry);
                }

                return 0;
            }
            set
            {
                if (m_pGeometry != null)
                {
                    // Height is set independently of Width, and no aspect ratio is kept here.
                    GSC.gscGeo.gscSetGSGeoRectangleHeight((GSC.GSGeoRectangle*)m_pGeometry, value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Allocates and constructs a new native rectangle; only this constructor sets
        /// m_bDisposable.
        /// </summary>
        public unsafe GSOGeoRectangle()
            : this(((GSC.GSGeoRectangle*)Module1.@new((ulong)sizeof(GSC.GSGeoRectangle)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoRectangle(GSOGeoRectangle geometry)
            : this((GSC.GSGeoRectangle*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoRectangle(GSC.GSGeoRectangle* pGeometry, bool bClone)
            : base((GSC.GSGeoRegularPolygon*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoRectangle(this);
        }
    }
}
