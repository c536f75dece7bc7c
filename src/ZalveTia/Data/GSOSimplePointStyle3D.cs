/*
 * Wraps a native simple point style and exposes its size. The wrapper either allocates and owns a
 * new native style, or attaches to an existing pointer through Attach with a bool that says
 * whether to clone.
 */
using ZalveTia.Data;

namespace ZalveTia.Data
{
    /// <summary>
    /// 简单模型类
    /// </summary>
    public partial class GSOSimplePointStyle3D : GSOPointStyle3D
    {
        /// <summary>
        /// Makes a new native style of this kind, which this wrapper owns.
        /// </summary>
        public unsafe GSOSimplePointStyle3D()
        {
            // Allocates native memory the size of the native style, constructs the style in place,
            // and stores it as the base style pointer.
            this.m_pStyle = (GSC.GSStyle*)((GSC.GSSimplePointStyle3D*)Module1.@new((ulong)sizeof(GSC.GSSimplePointStyle3D)))->Construct();
            this.m_bDisposable = true;
        }

        /// <summary>
        /// 深拷贝构造方法，新对象拥有自己的原生样式
        /// </summary>
        public unsafe GSOSimplePointStyle3D(GSOSimplePointStyle3D style3D)
        {
            Attach(style3D.m_pStyle, true);
        }

        internal unsafe GSOSimplePointStyle3D(GSC.GSSimplePointStyle3D* pStyle, bool bCloned)
        {
            Attach((GSC.GSStyle*)pStyle, bCloned);
        }

        /// <summary>
        /// 模型大小
        /// </summary>
        public unsafe double PointSize
        {
            get
            {
                if (m_pStyle != null)
                    return GSC.GSCModule8.GSSimplePointStyle3D_GetPointSize((GSC.GSSimplePointStyle3D*)m_pStyle);
                // Reads as 1 when no native style is attached. The setter stores the value as a
                // float and does nothing when there is no style.
                return 1;
            }
            set
            {
                if (m_pStyle != null)
                    GSC.GSCModule8.GSSimplePointStyle3D_SetPointSize((GSC.GSSimplePointStyle3D*)m_pStyle, (float)value);
            }
        }

        /// <summary>
        /// 复制简单点型信息
        /// </summary>
        /// <returns>一个与原简单点型信息完全相同的简单点型拷贝</returns>
        public override GSOStyle Clone()
        {
            return new GSOSimplePointStyle3D(this);
        }
    }
}
