/*
 * Exposes snow particle settings on a renderer pointer handed to the internal constructor, with
 * the same members as the rain wrapper. While the pointer is null, every getter yields 0 and every
 * setter is skipped, so a default-constructed instance changes nothing.
 */
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSOSnow
    {
        /// <summary>
        /// Assigned only through the internal constructor and never freed by this class.
        /// </summary>
        private protected unsafe GSC.GSSnowRenderer *m_pSnowRenderer = null;
        unsafe internal GSC.GSSnowRenderer *gscHandle
        {
            get
            {
                return m_pSnowRenderer;
            }
        }

        unsafe public GSOSnow()
        {
        }

        unsafe internal GSOSnow(GSC.GSSnowRenderer *pSnowRenderer)
        {
            m_pSnowRenderer = pSnowRenderer;
        }

        /// <summary>
        /// A float goes to abgm as given; negative or very large values are not rejected at this
        /// layer.
        /// </summary>
        public unsafe float EmitPerSec
        {
            get
            {
                if (m_pSnowRenderer != null)
                    return Module1.abgn(m_pSnowRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abgm(m_pSnowRenderer, value);
            }
        }

        /// <summary>
        /// A reading of 0 is ambiguous: it is returned both for a stored zero and for a missing
        /// renderer.
        /// </summary>
        public unsafe int MaxCount
        {
            get
            {
                if (m_pSnowRenderer != null)
                    return Module1.abgl(m_pSnowRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abgk(m_pSnowRenderer, value);
            }
        }

        public unsafe float DirectionFix
        {
            get
            {
                if (m_pSnowRenderer != null)
                    return Module1.abgj(m_pSnowRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abgi(m_pSnowRenderer, value);
            }
        }

        /// <summary>
        /// Passed straight through to abgg with no conversion.
        /// </summary>
        public unsafe float DirectionRnd
        {
            get
            {
                if (m_pSnowRenderer != null)
                    return Module1.abgh(m_pSnowRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abgg(m_pSnowRenderer, value);
            }
        }

        public unsafe float EmitterXZAngleFix
        {
            get
            {
                if (m_pSnowRenderer != null)
                    return Module1.abgf(m_pSnowRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abge(m_pSnowRenderer, value);
            }
        }

        /// <summary>
        /// Has no getter. Both components are cast from double to float: 2.5 stays exact, while 0.3
        /// is rounded to the nearest float before abgc sees it.
        /// </summary>
        public unsafe GSOPoint2d SizeFix
        {
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abgc(m_pSnowRenderer, (float)value.X, (float)value.Y);
            }
        }

        /// <summary>
        /// Narrowed the same way as SizeFix and passed to abga.
        /// </summary>
        public unsafe GSOPoint2d SizeRnd
        {
            set
            {
                if (m_pSnowRenderer != null)
                    Module1.abga(m_pSnowRenderer, (float)value.X, (float)value.Y);
            }
        }
    }
}
