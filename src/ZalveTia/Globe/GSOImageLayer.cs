/*
 * Wraps a native image layer pointer as a GSOLayer. Both constructor branches store the pointer
 * without copying it.
 */
using System;

using ZalveTia.Data;

namespace ZalveTia.Globe
{
    /**
     * @brief 影像数据图层符号类
     */
    public class GSOImageLayer: GSOLayer
    {
        internal unsafe GSOImageLayer(GSC.GSImageLayer* pImageLayer, bool bCloned)
        {
            try
            {
                // A cloned wrapper also wraps the layer pointer and returns here.
                if (bCloned)
                {
                    m_pLayer = (GSC.GSLayer*)pImageLayer;
                    return;
                }

                // Only this branch sets m_bDisposable to false. The cloned branch above leaves it
                // at its earlier value.
                m_pLayer = (GSC.GSLayer*)pImageLayer;
                m_bDisposable = false;
            }
            catch (Exception)
            {
                Dispose(true);
                throw;
            }
        }

    }

}
