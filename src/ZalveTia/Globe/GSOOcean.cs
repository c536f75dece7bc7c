/*
 * Forwards sea level, sea-state simulation and wake removal to an ocean renderer pointer supplied
 * by the internal constructor.
 */
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOOcean
    {
        private protected unsafe GSC.GSOceanRenderer *m_pOceanRenderer = null;
        unsafe internal GSC.GSOceanRenderer *gscHandle
        {
            get
            {
                return m_pOceanRenderer;
            }
        }
        unsafe public GSOOcean()
        {
        }
        unsafe internal GSOOcean(GSC.GSOceanRenderer *pOceanRenderer)
        {
            m_pOceanRenderer = pOceanRenderer;
        }
        /// <summary>
        /// Neither accessor checks the pointer, so this property and the methods below need a
        /// wrapper built around a renderer; one from the public constructor holds null.
        /// </summary>
        public unsafe double SeaLevel
        {
            get 
            { 
                return Module1.abhn(m_pOceanRenderer); 
            }
            set 
            { 
                Module1.abhm(m_pOceanRenderer, value); 
            }
        }

        /// <summary>
        /// Both arguments go to abhl unchanged; no range is checked here.
        /// </summary>
        unsafe public void SimulateSeaState(double dBeaufortScale, double dWindDirection)
        {
            Module1.abhl(m_pOceanRenderer, dBeaufortScale, dWindDirection);
        }

        unsafe public void RemoveAllShipWake()
        {
            Module1.abhg(m_pOceanRenderer);
        }

        unsafe public void RemoveAllRotorWash()
        {
            Module1.abhf(m_pOceanRenderer);
        }
    }
}
