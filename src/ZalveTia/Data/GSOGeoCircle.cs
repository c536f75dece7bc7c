/*
 * Abstract geometry base that hands its native circle up to GSOGeometry as a plain geometry, with
 * the clone flag.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 圆，圆扇形的基类
    /// </summary>
    public abstract class GSOGeoCircle : GSOGeometry
    {
        internal unsafe GSOGeoCircle(GSC.GSGeoCircle* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }
    }
}
