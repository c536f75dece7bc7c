/*
 * Wraps a viewshed analysis pointer from the internal constructor and exposes its center height as
 * a double.
 */
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOViewshedAnalysis
    {
        private protected unsafe GSC.GSViewshedAnalysis *m_pViewshedAnalysis = null;
        unsafe internal GSC.GSViewshedAnalysis *gscHandle
        {
            get
            {
                return m_pViewshedAnalysis;
            }
        }

        unsafe public GSOViewshedAnalysis()
        {
        }

        unsafe internal GSOViewshedAnalysis(GSC.GSViewshedAnalysis *pViewshedAnalysis)
        {
            m_pViewshedAnalysis = pViewshedAnalysis;
        }

        /// <summary>
        /// Reads and writes go to abfx and abfw with no null check, so the public constructor's
        /// null pointer must not reach them.
        /// </summary>
        public unsafe double CenterHeight
        {
            get
            {
                return Module1.abfx(m_pViewshedAnalysis);
            }
            set
            {
                Module1.abfw(m_pViewshedAnalysis, value);
            }
        }

    }

}
