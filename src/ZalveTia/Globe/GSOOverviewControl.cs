/*
 * Exposes the overview HUD control's size, fixed-size flags and tracking-box bounds by casting the
 * shared m_pHudControl pointer to the overview type and calling the engine. Every getter returns 0
 * or false when that pointer is null. In that case every setter, and SetEagleEyeBounds, does
 * nothing.
 */
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    /**
     * @brief 鹰眼控件类
     * @details 鹰眼控件类的使用请参考GeoGlobe 客户端使用手册
     */
    public class GSOOverviewControl : GSOHudControl
    {
        /// <summary>
        /// 返回或设置鹰眼页面的宽度
        /// </summary>
        public unsafe float Width
        {
            get
            {
                // The native width is a float, matching this property's type, so no conversion
                // happens in either direction.
                if (m_pHudControl != null)
                    return GSC.GSCModule16.GSOverviewControl_GetWidth((GSC.GSOverviewControl*)m_pHudControl);

                return 0.0f;
            }
            set
            {
                // Setting Width alone does not change WidthFixed, because the two go through
                // separate engine calls.
                if (m_pHudControl != null)
                    GSC.GSCModule16.GSOverviewControl_SetWidth((GSC.GSOverviewControl*)m_pHudControl, value);
            }
        }

        /// <summary>
        /// 返回或设置鹰眼页面的高度
        /// </summary>
        public unsafe float Height
        {
            get
            {
                if (m_pHudControl != null)
                    return GSC.GSCModule16.GSOverviewControl_GetHeight((GSC.GSOverviewControl*)m_pHudControl);

                return 0.0f;
            }
            set
            {
                if (m_pHudControl != null)
                    GSC.GSCModule16.GSOverviewControl_SetHeight((GSC.GSOverviewControl*)m_pHudControl, value);
            }
        }

        /// <summary>
        /// 返回或设置鹰眼页面的宽度是否已经被设置，如果是true代表已经被设置，
        /// 原有的计算方式会被替换成新的页面的大小来进行调整
        /// </summary>
        public unsafe bool WidthFixed
        {
            // The engine reports the flag as a byte, and any nonzero value reads as true.
            get
            {
                if (m_pHudControl != null)
                    return GSC.GSCModule16.GSOverviewControl_GetWidthFixed((GSC.GSOverviewControl*)m_pHudControl) != 0;

                return false;
            }
            set
            {
                // Booleans are sent to the engine as 1 or 0.
                if (m_pHudControl != null)
                    GSC.GSCModule16.GSOverviewControl_SetWidthFixed((GSC.GSOverviewControl*)m_pHudControl, value ? (byte)1 : (byte)0);
            }
        }

        /// <summary>
        /// 返回或设置鹰眼页面的高度是否已经被设置，如果是true代表已经被设置，
        /// 原有的方式会被替换成新的页面的大小来进行调整
        /// </summary>
        public unsafe bool HeightFixed
        {
            get
            {
                if (m_pHudControl != null)
                    return GSC.GSCModule16.GSOverviewControl_GetHeightFixed((GSC.GSOverviewControl*)m_pHudControl) != 0;

                return false;
            }
            set
            {
                if (m_pHudControl != null)
                    GSC.GSCModule16.GSOverviewControl_SetHeightFixed((GSC.GSOverviewControl*)m_pHudControl, value ? (byte)1 : (byte)0);
            }
        }

        /// <summary>
        /// 设置鹰眼页面上显示的跟踪框的大小
        /// </summary>
        public unsafe void SetEagleEyeBounds(double fLeft, double fRight, double fTop, double fBottom)
        {
            // The doubles are narrowed to float and passed in left, right, top, bottom order. A
            // value such as 0.1 arrives as the nearest float, about 0.100000001.
            if (m_pHudControl != null)
                GSC.GSCModule16.GSOverviewControl_SetEagleEyeBounds((GSC.GSOverviewControl*)m_pHudControl, (float)fLeft, (float)fRight, (float)fTop, (float)fBottom);
        }
    }
}
