/*
 * Exposes the aim and extent of a 3D viewshed analysis held by pointer: direction, pitch,
 * horizontal and vertical field of view, and distance. Each property reads or writes one double
 * directly through Module1.
 */
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOViewshed3DAnalysis
    {
        /// <summary>
        /// Null after the public constructor; the properties below pass it on unchecked, so only a
        /// wrapper built with a pointer is usable.
        /// </summary>
        private protected unsafe GSC.GSViewshed3DAnalysis *m_pViewshed3DAnalysis = null;
        unsafe internal GSC.GSViewshed3DAnalysis *gscHandle
        {
            get
            {
                return m_pViewshed3DAnalysis;
            }
        }

        unsafe public GSOViewshed3DAnalysis()
        {
        }

        unsafe internal GSOViewshed3DAnalysis(GSC.GSViewshed3DAnalysis *pViewshed3DAnalysis)
        {
            m_pViewshed3DAnalysis = pViewshed3DAnalysis;
        }

        /// <summary>
        /// No unit conversion or range clamp happens here; a set value is handed to abfs exactly,
        /// and reading calls abft.
        /// </summary>
        public unsafe double Direction
        {
            get
            {
                return Module1.abft(m_pViewshed3DAnalysis);
            }
            set
            {
                Module1.abfs(m_pViewshed3DAnalysis, value);
            }
        }

        public unsafe double Pitch
        {
            get
            {
                return Module1.abfr(m_pViewshed3DAnalysis);
            }
            set
            {
                Module1.abfq(m_pViewshed3DAnalysis, value);
            }
        }

        /// <summary>
        /// Horizontal and vertical field of view are set independently; in this class, changing one
        /// does not touch the other.
        /// </summary>
        public unsafe double HorizontalFov
        {
            get
            {
                return Module1.abfp(m_pViewshed3DAnalysis);
            }
            set
            {
                Module1.abfo(m_pViewshed3DAnalysis, value);
            }
        }

        public unsafe double VerticalFov
        {
            get
            {
                return Module1.abfn(m_pViewshed3DAnalysis);
            }
            set
            {
                Module1.abfm(m_pViewshed3DAnalysis, value);
            }
        }

        public unsafe double Distance
        {
            get
            {
                return Module1.abfl(m_pViewshed3DAnalysis);
            }
            set
            {
                Module1.abfk(m_pViewshed3DAnalysis, value);
            }
        }
    }
}
