/*
 * Wraps a native multi-geometry with no members of its own beyond construction and cloning. The
 * parameterless constructor allocates and constructs a new native object and sets m_bDisposable.
 * Clone rewraps the same pointer with the clone flag true.
 */
namespace ZalveTia.Data
{
    public class GSOGeoMultiGeometry :GSOGeometry
    {
        public unsafe GSOGeoMultiGeometry()
            : this(((GSC.GSGeoMultiGeometry*)Module1.@new((ulong)sizeof(GSC.GSGeoMultiGeometry)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoMultiGeometry(GSOGeoMultiGeometry geometry)
            : this((GSC.GSGeoMultiGeometry*)geometry.m_pGeometry, true)
        {
        }

        internal unsafe GSOGeoMultiGeometry(GSC.GSGeoMultiGeometry* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoMultiGeometry(this);
        }
    }
}
