/*
 * Exposes rain particle settings on a renderer pointer given to the internal constructor. While
 * the pointer is null, each getter returns 0 and each setter does nothing, so a wrapper from the
 * public constructor has no effect instead of failing.
 */
using ZalveTia;
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    public class GSORain
    {
        /// <summary>
        /// Set only by the internal constructor; nothing in this class changes or frees it.
        /// </summary>
        private protected unsafe GSC.GSRainRenderer *m_pRainRenderer = null;
        unsafe internal GSC.GSRainRenderer *gscHandle
        {
            get
            {
                return m_pRainRenderer;
            }
        }

        unsafe public GSORain()
        {
        }

        unsafe internal GSORain(GSC.GSRainRenderer *pRainRenderer)
        {
            m_pRainRenderer = pRainRenderer;
        }

        /// <summary>
        /// Values pass to abhb unchanged; this layer applies no range or sign check.
        /// </summary>
        public unsafe float EmitPerSec
        {
            get
            {
                if (m_pRainRenderer != null)
                    return Module1.abhc(m_pRainRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abhb(m_pRainRenderer, value);
            }
        }

        /// <summary>
        /// A getter result of 0 can mean either a stored zero or no renderer; the two cannot be
        /// told apart here.
        /// </summary>
        public unsafe int MaxCount
        {
            get
            {
                if (m_pRainRenderer != null)
                    return Module1.abha(m_pRainRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abgz(m_pRainRenderer, value);
            }
        }

        public unsafe float DirectionFix
        {
            get
            {
                if (m_pRainRenderer != null)
                    return Module1.abgy(m_pRainRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abgx(m_pRainRenderer, value);
            }
        }

        public unsafe float DirectionRnd
        {
            get
            {
                if (m_pRainRenderer != null)
                    return Module1.abgw(m_pRainRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abgv(m_pRainRenderer, value);
            }
        }

        /// <summary>
        /// Forwarded unchanged to abgt; no conversion is done here.
        /// </summary>
        public unsafe float EmitterXZAngleFix
        {
            get
            {
                if (m_pRainRenderer != null)
                    return Module1.abgu(m_pRainRenderer);
                else
                    return 0;
            }
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abgt(m_pRainRenderer, value);
            }
        }

        /// <summary>
        /// Write-only. X and Y are narrowed from double to float, so 0.1 is stored as the nearest
        /// float and a value beyond float range becomes infinity.
        /// </summary>
        public unsafe GSOPoint2d SizeFix
        {
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abgq(m_pRainRenderer, (float)value.X, (float)value.Y);
            }
        }

        /// <summary>
        /// Same narrowing as SizeFix, passed to abgo instead.
        /// </summary>
        public unsafe GSOPoint2d SizeRnd
        {
            set
            {
                if (m_pRainRenderer != null)
                    Module1.abgo(m_pRainRenderer, (float)value.X, (float)value.Y);
            }
        }
    }
}
