/*
 * Abstract geometry base that hands its native ellipse up to GSOGeometry as a plain geometry, with
 * the clone flag.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 椭圆，椭圆扇形的基类
    /// </summary>
    public abstract class GSOGeoEllipse : GSOGeometry
    {
        internal unsafe GSOGeoEllipse(GSC.GSGeoEllipse* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }
    }
}
