using ZalveTia.Data;

namespace ZalveTia.Data
{
    /// <summary>
    /// 三维矢量 MultiPonint3d要素模型符号类定义
    /// </summary>
    public partial class GSOModelPointStyle3D:GSOPointStyle3D
    {
        /// <summary>
        /// Makes a new native style of this kind, which this wrapper owns.
        /// </summary>
        public unsafe GSOModelPointStyle3D()
        {
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSModelPointStyle3D*)Module1.@new((ulong)sizeof(GSC.GSModelPointStyle3D)))->Construct();
            this.m_bDisposable = true;
        }

        /// <summary>
        /// 深拷贝构造方法，新对象拥有自己的原生样式
        /// </summary>
        public unsafe GSOModelPointStyle3D(GSOModelPointStyle3D style3D)
        {
            Attach(style3D.m_pStyle, true);
        }

        internal unsafe GSOModelPointStyle3D(GSC.GSModelPointStyle3D* pStyle, bool bCloned)
        {
            Attach((GSC.GSStyle*)pStyle, bCloned);
        }

        /// <summary>
        /// Delegates to the copy constructor, so the clone is a separate style object.
        /// </summary>
        public override GSOStyle Clone()
        {
            return new GSOModelPointStyle3D(this);
        }
    }
}
