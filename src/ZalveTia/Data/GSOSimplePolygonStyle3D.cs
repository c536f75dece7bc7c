/*
 * Wraps a native solid-fill polygon style and exposes its texture parameter. Each constructor
 * passes null to the base, then sets m_pStyle either to a fresh engine clone that the wrapper owns
 * or to the borrowed pointer itself. A constructor that fails disposes the wrapper before
 * rethrowing.
 */
using System;
using ZalveTia.Data;
using ZalveTia.Globe;

namespace ZalveTia.Data
{
    /// <summary>
    /// 实体填充符号类定义
    /// </summary>
    public class GSOSimplePolygonStyle3D : GSOPolygonStyle3D
    {
        #region 构造和析构方法
        /// <summary>
        /// 对象的深拷贝构造方法
        /// </summary>
        /// <param name="style3D">实体填充符号对象</param>
        public unsafe GSOSimplePolygonStyle3D(GSOSimplePolygonStyle3D style3D)
            : base(null, false)
        {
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
        /// 对象的克隆构造方法
        /// </summary>
        /// <param name="pStyle">实体填充符号对象指针</param>
        /// <param name="bCloned">true:复制符号对VBE引用；false:符号对象与对应的VBE对象使用同一个地址</param>
        internal unsafe GSOSimplePolygonStyle3D(GSC.GSSimplePolygonStyle3D* pStyle, bool bCloned)
            : base(null, false)
        {
            try
            {
                // When bCloned is false, m_bDisposable is set to false, so the wrapper records
                // that it does not own pStyle.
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
        #endregion

        /// <summary>
        /// 实体纹理参数，如果没有设置，返回null
        /// </summary>
        public unsafe GSOTextureParam TextureParam
        {
            get
            {
                if (m_pStyle != null)
                {
                    // Each get builds a new GSOTextureParam around the pointer the engine returns,
                    // passing false. A null pointer or a missing style gives null.
                    GSC.GSTextureParam* pTextureParam = GSC.GSCModule8.GSSimplePolygonStyle3D_GetTextureParam((GSC.GSSimplePolygonStyle3D*)m_pStyle);
                    if (pTextureParam != null)
                        return new GSOTextureParam(pTextureParam, false);
                }
                return null;
            }
            set
            {
                if (m_pStyle != null)
                {
                    // Null clears the texture by passing a null pointer; otherwise the value's
                    // native handle is handed to the engine. Without a native style, the
                    // assignment is dropped.
                    if (value == null)
                        GSC.GSCModule8.GSSimplePolygonStyle3D_SetTextureParam((GSC.GSSimplePolygonStyle3D*)(m_pStyle), null);
                    else
                        GSC.GSCModule8.GSSimplePolygonStyle3D_SetTextureParam((GSC.GSSimplePolygonStyle3D*)(m_pStyle), value.gscHandle);
                }
            }
        }

        /// <summary>
        /// 复制实体填充符号信息
        /// </summary>
        /// <returns>一个与原实体填充符号信息完全相同的拷贝</returns>
        public override unsafe GSOStyle Clone()
        {
            // Guards against a wrapper with no native style, which fails with
            // ObjectDisposedException instead of reaching the engine clone call.
            if (m_pStyle == null)
                throw new ObjectDisposedException("GSOSimplePolygonStyle3D", InternationalResources.GetString(InternationalResources.InnerHandelNull));
            return new GSOSimplePolygonStyle3D(this);
        }
    }
}
