/*
 * Wraps a native ground-overlay geometry and exposes only its rotation, read and written straight
 * through gscGeo on m_pGeometry. New instances allocate and construct a native overlay, and Clone
 * rewraps the same pointer with the clone flag true.
 */
namespace ZalveTia.Data
{
    public class GSOGeoGroundOverlay : GSOGeometry
    {
        #region Rotation属性
        /// <summary>
        /// 地面覆盖物绕indicatePoint点顺时针旋转的角度，单位为度（degree）
        /// </summary>
        public unsafe double Rotation
        {
            get
            {
                return GSC.gscGeo.gscGetGSGeoGroundOverlayRotation((GSC.GSGeoGroundOverlay*)m_pGeometry);
            }
            set
            {
                // The double is narrowed to float, so setting 12.3456789 reads back as about
                // 12.3456793.
                GSC.gscGeo.gscSetGSGeoGroundOverlayRotation((GSC.GSGeoGroundOverlay*)m_pGeometry, (float)value);
            }
        }
        #endregion

        public unsafe GSOGeoGroundOverlay()
            : this(((GSC.GSGeoGroundOverlay*)Module1.@new((ulong)sizeof(GSC.GSGeoGroundOverlay)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoGroundOverlay(GSOGeoGroundOverlay geometry)
            : this((GSC.GSGeoGroundOverlay*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoGroundOverlay(GSC.GSGeoGroundOverlay* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoGroundOverlay(this);
        }
    }
}
