/*
 * Exposes a native HUD panel's size, flags and child list through the inherited m_pHudControl
 * pointer, cast to GSC.GSHudPanel for each GSC.GSHudPanelM call. Getters fall back to 0 or false
 * and setters do nothing while no native control is attached. Boolean settings cross the boundary
 * as a byte of 1 or 0, with any nonzero byte read as true. AddControl hands another control's
 * native handle to this panel.
 */
namespace ZalveTia.Globe
{
    public class GSOHudPanel : GSOHudControl
    {
        public float Width
        {
            get
            {
                unsafe
                {
                    // The cast is unchecked, so m_pHudControl must point at a native panel.
                    if (m_pHudControl != null)
                    {
                        return GSC.GSHudPanelM.abeo((GSC.GSHudPanel*)m_pHudControl);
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
                        // The float is passed to aben without any range check.
                        GSC.GSHudPanelM.aben((GSC.GSHudPanel*)m_pHudControl,value);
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
                        // Without a native control, Height reads 0.
                        return GSC.GSHudPanelM.abem((GSC.GSHudPanel*)m_pHudControl);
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
                        GSC.GSHudPanelM.abel((GSC.GSHudPanel*)m_pHudControl,value);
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
                        return GSC.GSHudPanelM.abek((GSC.GSHudPanel*)m_pHudControl) != 0;
                    }
                    return false;
                }
            }
            set
            {
                unsafe
                {
                    if (m_pHudControl!=null)
                    {
                        // Writes byte 1 for true and 0 for false.
                        GSC.GSHudPanelM.abej((GSC.GSHudPanel*)m_pHudControl,(byte)(value?1:0));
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
                        return GSC.GSHudPanelM.abei((GSC.GSHudPanel*)m_pHudControl) != 0;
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
                        GSC.GSHudPanelM.abeh((GSC.GSHudPanel*)m_pHudControl, (byte)(value ? 1 : 0));
                    }
                }
            }
        }
        public bool CloseButtonVisible
        {
            get
            {
                unsafe
                {
                    if (m_pHudControl != null)
                    {
                        // A nonzero byte from abeg reads as visible; with no native control this
                        // reads false.
                        return GSC.GSHudPanelM.abeg((GSC.GSHudPanel*)m_pHudControl) != 0;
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
                        GSC.GSHudPanelM.abef((GSC.GSHudPanel*)m_pHudControl, (byte)(value ? 1 : 0));
                    }
                }
            }
        }
        public void AddControl(GSOHudControl control)
        {
            unsafe
            {
                // Adding is skipped silently when this panel has no native control, when control
                // is null, or when control has no handle; no error reports the skip.
                if (m_pHudControl != null && control!=null)
                {
                    if (control.gscHandle != null)
                    {
                        // Only the control's native handle is passed to abee; this wrapper keeps
                        // no managed reference to the added control.
                        GSC.GSHudPanelM.abee((GSC.GSHudPanel*)m_pHudControl, control.gscHandle);
                    }
                }
            }
        }
    }
}
