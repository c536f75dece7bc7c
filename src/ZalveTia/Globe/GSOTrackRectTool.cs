/*
 * Exposes the two 3D polygon styles of the rectangle track tool. Getters wrap the native style
 * pointer in a managed style and downcast it, and setters pass a style's handle to
 * GSC.GSTrackRectToolM. Everything is skipped while the base m_pTrackTool pointer is null.
 */
using ZalveTia.Data;


namespace ZalveTia.Globe
{
    /// <summary>
    /// 按矩形跟踪的工具
    /// </summary>
    public class GSOTrackRectTool : GSOTrackTool
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GSOTrackRectTool()
        {
        }

        /// <summary>
        /// 根据内部指针构造,工具属于地球
        /// </summary>
        internal unsafe GSOTrackRectTool(GSC.GSTrackRectTool* pTrackTool) : base((GSC.GSTrackTool*)pTrackTool)
        {
        }

        /// <summary>
        /// 跟踪追踪显示的多边形风格
        /// </summary>
        public unsafe ZalveTia.Data.GSOPolygonStyle3D PolygonStyle
        {
            get
            {
                if (m_pTrackTool != null)
                {
                    // The native style pointer is widened to GSC.GSStyle so that
                    // GSOStyle.CreateManagedInstance can pick the managed wrapper type.
                    ZalveTia.Data.GSOStyle style=ZalveTia.Data.GSOStyle.CreateManagedInstance((GSC.GSStyle*)GSC.GSTrackRectToolM.acec((GSC.GSTrackRectTool*)m_pTrackTool));
                    // The explicit cast throws InvalidCastException if the wrapper created is not
                    // a GSOPolygonStyle3D.
                    if (style != null)
                        return (ZalveTia.Data.GSOPolygonStyle3D)(style);
                }
                return null;
            }
            set
            {
                if (m_pTrackTool != null&&value!=null)
                {
                    // A null value or null handle is ignored, so the style cannot be cleared
                    // through this setter; the handle is cast to GSC.GSPolygonStyle3D unchecked.
                    if (value.gscHandle != null)
                        GSC.GSTrackRectToolM.aceb((GSC.GSTrackRectTool*)m_pTrackTool,(GSC.GSPolygonStyle3D*)value.gscHandle);
                }
            }
        }

        /// <summary>
        /// 跟踪中的多边形风格
        /// </summary>
        public unsafe ZalveTia.Data.GSOPolygonStyle3D TrackingPolygonStyle
        {
            get
            {
                if (m_pTrackTool != null)
                {
                    // Same wrap-then-downcast path as PolygonStyle, using the pointer returned by
                    // acea.
                    ZalveTia.Data.GSOStyle style = ZalveTia.Data.GSOStyle.CreateManagedInstance((GSC.GSStyle*)GSC.GSTrackRectToolM.acea((GSC.GSTrackRectTool*)m_pTrackTool));
                    if (style != null)
                        return (ZalveTia.Data.GSOPolygonStyle3D)(style);
                }
                return null;
            }
            set
            {
                if (m_pTrackTool != null && value != null)
                {
                    // As with PolygonStyle, a style without a handle is ignored.
                    if (value.gscHandle != null)
                        GSC.GSTrackRectToolM.acdz((GSC.GSTrackRectTool*)m_pTrackTool,(GSC.GSPolygonStyle3D*)value.gscHandle);
                }
            }
        }
    }
}
