/*
 * Exposes a native HUD slider bar's length, value and length flag through the inherited
 * m_pHudControl pointer, cast to GSC.GSHudSliderBar for each GSC.GSHudSliderBarM call. Getters
 * return 0 or false and setters do nothing while no native control is attached.
 */
namespace ZalveTia.Globe
{
    public class GSOHudSliderBar : GSOHudControl
    {
        public float BarLength
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        return GSC.GSHudSliderBarM.abev((GSC.GSHudSliderBar*)m_pHudControl);
                    }
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // The length is passed through without any range check.
                        GSC.GSHudSliderBarM.abeu((GSC.GSHudSliderBar*)m_pHudControl,value);
                    }
                }
            }
        }
        public float SliderValue
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // Without a native control this reads 0, the same as a real value of 0.
                        return GSC.GSHudSliderBarM.abet((GSC.GSHudSliderBar*)m_pHudControl);
                    }
                    return 0;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // The value is not clamped here; any float goes to abes unchanged.
                        GSC.GSHudSliderBarM.abes((GSC.GSHudSliderBar*)m_pHudControl, value);
                    }
                }
            }
        }
        public bool BarLengthFixed
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // The native flag is a byte; any nonzero value reads as true.
                        return GSC.GSHudSliderBarM.aber((GSC.GSHudSliderBar*)m_pHudControl) != 0;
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
                        GSC.GSHudSliderBarM.abeq((GSC.GSHudSliderBar*)m_pHudControl,(byte)(value?1:0));
                    }
                }
            }
        }
    }
}
