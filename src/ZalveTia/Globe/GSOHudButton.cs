/*
 * Exposes the size settings of a native HUD button through the inherited m_pHudControl pointer,
 * which is cast to GSC.GSHudButton for every GSC.GSHudButtonM call. Each getter returns 0 or false
 * when there is no pointer, and each setter then does nothing.
 */
namespace ZalveTia.Globe
{
    public class GSOHudButton : GSOHudControl
    {
        public float Width
        {
            get
            {
                unsafe
                {
                    // The cast below is unchecked, so m_pHudControl must actually point at a
                    // native button for these calls to be valid.
                    if (m_pHudControl != null)
                    {
                        return GSC.GSHudButtonM.abcx((GSC.GSHudButton*)m_pHudControl);
                    }
                    // Reading without a native control gives 0, which is indistinguishable from a
                    // real width of 0.
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // No range check here: any float, including negative values or NaN, is
                        // passed to abcw as is.
                        GSC.GSHudButtonM.abcw((GSC.GSHudButton*)m_pHudControl,value);
                    }
                }
            }
        }
        public float Height
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        return GSC.GSHudButtonM.abcv((GSC.GSHudButton*)m_pHudControl);
                    }
                    // Same fallback as Width: 0 when no native control is attached.
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        GSC.GSHudButtonM.abcu((GSC.GSHudButton*)m_pHudControl,value);
                    }
                }
            }
        }
        public bool WidthFixed
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // The native flag comes back as a byte; any nonzero value reads as true.
                        return GSC.GSHudButtonM.abct((GSC.GSHudButton*)m_pHudControl) != 0;
                    }
                    return false;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // true is written as byte 1 and false as byte 0.
                        GSC.GSHudButtonM.abcs((GSC.GSHudButton*)m_pHudControl, (byte)(value?1:0));
                    }
                }
            }
        }
        public bool HeightFixed
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        return GSC.GSHudButtonM.abcr((GSC.GSHudButton*)m_pHudControl) != 0;
                    }
                    return false;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        GSC.GSHudButtonM.abcq((GSC.GSHudButton*)m_pHudControl, (byte)(value ? 1 : 0));
                    }
                }
            }
        }
    }
}
