/*
 * Wraps a native paged LOD feature layer and manages its flatten polygons by index. The stored
 * m_pLayer is cast to the paged layer type on each call, and the constructor never copies the
 * native layer.
 */
using System;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOPageLODFeatureLayer : GSOLayer
    {
        /// <summary>
        /// Cloned or not, the wrapper borrows the engine's layer.
        /// </summary>
        internal unsafe GSOPageLODFeatureLayer(GSC.GSFeatureLayer* pFeatureLayer, bool bCloned)
        {
            try
            {
                // Both branches store the same pointer; only the other branch sets m_bDisposable.
                if (bCloned)
                {
                    m_pLayer = (GSC.GSLayer*)pFeatureLayer;
                    return;
                }

                m_pLayer = (GSC.GSLayer*)pFeatureLayer;
                m_bDisposable = false;
            }
            catch (Exception)
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Read from the engine on every access; nothing is cached.
        /// </summary>
        public unsafe int FlattenPolygon3DCount
        {
            get
            {
                return GSC.GSCModule8.GSPageLODFeatureLayer_GetFlattenPolygon3DCount((GSC.GSPageLODFeatureLayer*)m_pLayer);
            }
        }

        /// <summary>
        /// 清除模型拉平面    
        /// </summary>
        public unsafe void ClearFlattenPolygon3Ds()
        {
            GSC.GSCModule8.GSPageLODFeatureLayer_ClearFlattenPolygon3Ds((GSC.GSPageLODFeatureLayer*)m_pLayer);
        }

        /// <summary>
        /// 移除模型拉平面
        /// </summary>
        public unsafe bool RemoveFlattenPolygon3D(int index)
        {
            // The index is passed through unchanged, and a nonzero native result becomes true.
            return GSC.GSCModule8.GSPageLODFeatureLayer_RemoveFlattenPolygon3D((GSC.GSPageLODFeatureLayer*)m_pLayer, index) != 0;
        }
    }
}
