/*
 * Wraps a view-envelope analysis pointer given to the internal constructor and exposes its center
 * height.
 */
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOViewEnvelopeAnalysis
    {
        private protected unsafe GSC.GSViewEnvelopeAnalysis *m_pViewEnvelopeAnalysis = null;
        unsafe internal GSC.GSViewEnvelopeAnalysis *gscHandle
        {
            get
            {
                return m_pViewEnvelopeAnalysis;
            }
        }

        unsafe public GSOViewEnvelopeAnalysis()
        {
        }

        unsafe internal GSOViewEnvelopeAnalysis(GSC.GSViewEnvelopeAnalysis *pViewEnvelopeAnalysis)
        {
            m_pViewEnvelopeAnalysis = pViewEnvelopeAnalysis;
        }

        /// <summary>
        /// Both accessors call Module1 with the pointer as held and no null check, so the wrapper
        /// must come from the internal constructor with a live pointer.
        /// </summary>
        public unsafe double CenterHeight
        {
            get
            {
                return Module1.abfz(m_pViewEnvelopeAnalysis);
            }
            set
            {
                Module1.abfy(m_pViewEnvelopeAnalysis, value);
            }
        }
    }
}
