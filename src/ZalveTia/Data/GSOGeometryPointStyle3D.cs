/*
 * Wraps a native 3D geometry point style, storing its pointer in m_pStyle as a generic GSStyle.
 * The parameterless constructor allocates and constructs a new native style. Clone goes through
 * the copy constructor, which attaches the same pointer with the cloned flag true.
 */
namespace ZalveTia.Data
{
    public class GSOGeometryPointStyle3D : GSOPointStyle3D
    {
        /// <summary>
        /// Makes a new native style of this kind, which this wrapper owns.
        /// </summary>
        public unsafe GSOGeometryPointStyle3D()
        {
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSGeometryPointStyle3D*)Module1.@new((ulong)sizeof(GSC.GSGeometryPointStyle3D)))->Construct();
            this.m_bDisposable = true;
        }

        public unsafe GSOGeometryPointStyle3D(GSOGeometryPointStyle3D style3D)
        {
            Attach(style3D.m_pStyle, true);
        }

        internal unsafe GSOGeometryPointStyle3D(GSC.GSGeometryPointStyle3D* pStyle, bool bCloned)
        {
            Attach((GSC.GSStyle*)pStyle, bCloned);
        }

        public override GSOStyle Clone()
        {
            return new GSOGeometryPointStyle3D(this);
        }
    }
}
