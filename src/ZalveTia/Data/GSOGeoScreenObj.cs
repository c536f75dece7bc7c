/*
 * Abstract geometry base that hands its native screen object up to GSOGeometry as a plain
 * geometry, with the clone flag.
 */
namespace ZalveTia.Data
{
    /// <summary>
    /// 屏幕对象，屏幕文本和屏幕图片的基类
    /// </summary>
    public abstract class GSOGeoScreenObj : GSOGeometry
    {
        internal unsafe GSOGeoScreenObj(GSC.GSGeoScreenObj* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }
    }
}
