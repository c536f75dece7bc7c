/*
 * Abstract geometry base that hands its native regular polygon up to GSOGeometry as a plain
 * geometry, with the clone flag.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 正多边形，长方形的基类
    /// </summary>
    public abstract class GSOGeoRegularPolygon : GSOGeometry
    {
        internal unsafe GSOGeoRegularPolygon(GSC.GSGeoRegularPolygon* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }
    }
}
