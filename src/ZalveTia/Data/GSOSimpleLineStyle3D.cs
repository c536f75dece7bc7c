/*
 * Managed wrapper over a native simple line style that reads and writes its width and line type
 * through engine calls. Both constructors pass null to the base and then fill m_pStyle themselves,
 * recording in m_bDisposable whether the wrapper owns the native object. Every property does
 * nothing, or returns a default, when m_pStyle is null.
 */
using System;
using System.Text;
using ZalveTia.Data;

namespace ZalveTia.Data
{
    public class GSOSimpleLineStyle3D : GSOLineStyle3D
    {
        /// <summary>
        /// 实现GSOSimpleLineStyle3D类的深拷贝构造方法
        /// </summary>
        /// <param name="style3D"></param>
        public unsafe GSOSimpleLineStyle3D(GSOSimpleLineStyle3D style3D)
            : base(null, false)
        {
            // If the engine clone call throws, Dispose(true) runs on the half-built wrapper before
            // the exception is rethrown to the caller.
            try
            {
                GSC.GSStyle* pStyle = style3D.m_pStyle;

                m_pStyle = GSC.GSCModule5.GSStyle_Clone(pStyle);
                m_bDisposable = true;
            }
            catch (Exception)
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// 实现GSOSimpleLineStyle3D类的克隆或创建相关方法
        /// </summary>
        /// <param name="pStyle"></param>
        /// <param name="bCloned"></param>
        internal unsafe GSOSimpleLineStyle3D(GSC.GSSimpleLineStyle3D* pStyle, bool bCloned)
            : base(null, false)
        {
            try
            {
                // With true, the wrapper gets its own native clone and owns it. With false, it
                // borrows pStyle, and m_bDisposable false records that it does not own it.
                if (bCloned)
                {
                    m_pStyle = GSC.GSCModule5.GSStyle_Clone((GSC.GSStyle*)pStyle);
                    m_bDisposable = true;
                    return;
                }

                m_pStyle = (GSC.GSStyle*)pStyle;
                m_bDisposable = false;
            }
            catch (Exception)
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// 线宽
        /// </summary>
        public unsafe double LineWidth
        {
            get
            {
                if (m_pStyle != null)
                    return GSC.GSCModule8.GSSimpleLineStyle3D_GetLineWidth((GSC.GSSimpleLineStyle3D*)m_pStyle);
                // Without a native style the width reads as 1. The setter narrows the value to
                // float, so only single precision is stored.
                return 1;
            }
            set
            {
                if (m_pStyle != null)
                    GSC.GSCModule8.GSSimpleLineStyle3D_SetLineWidth((GSC.GSSimpleLineStyle3D*)m_pStyle, (float)value);
            }
        }

        /// <summary>
        /// 线的型式，又称线选型，如虚线、实线、点划线等
        /// </summary>
        public unsafe EnumLineType LineType
        {
            get
            {
                if (m_pStyle != null)
                    return (EnumLineType)GSC.GSCModule8.GSSimpleLineStyle3D_GetLineType((GSC.GSSimpleLineStyle3D*)m_pStyle);
                // Solid is the default when there is no native style. The enum is converted by
                // numeric value in both directions.
                return EnumLineType.Solid;
            }
            set
            {
                if (m_pStyle != null)
                    GSC.GSCModule8.GSSimpleLineStyle3D_SetLineType((GSC.GSSimpleLineStyle3D*)m_pStyle, (GSC.GSELineType)value);
            }
        }

        /// <summary>
        /// 复制线型信息
        /// </summary>
        /// <returns>一个与原线型信息完全相同的简单线型的拷贝</returns>
        public override unsafe GSOStyle Clone()
        {
            // Checked here because the copy constructor would otherwise pass a null style to the
            // engine's clone call.
            if (m_pStyle == null)
                throw new ObjectDisposedException("GSOSimpleLineStyle3D", InternationalResources.GetString(InternationalResources.InnerHandelNull));
            return new GSOSimpleLineStyle3D(this);
        }
    }
}
