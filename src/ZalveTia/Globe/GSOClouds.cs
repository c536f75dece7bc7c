/*
 * Holds a clouds renderer pointer for other code to read through gscHandle; the public constructor
 * leaves it null, and the internal one stores the given pointer.
 */
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOClouds
    {
        private protected unsafe GSC.GSCloudsRenderer *m_pCloudsRenderer = null;
        unsafe internal GSC.GSCloudsRenderer *gscHandle
        {
            get
            {
                return m_pCloudsRenderer;
            }
        }

        unsafe public GSOClouds()
        {
        }

        unsafe internal GSOClouds(GSC.GSCloudsRenderer *pCloudsRenderer)
        {
            m_pCloudsRenderer = pCloudsRenderer;
        }
    }
}
