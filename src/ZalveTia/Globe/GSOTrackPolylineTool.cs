/*
 * Adds a vertical-line flag to the polyline track tool, read and written through
 * GSC.GSTrackPolylineToolM on the base pointer cast to GSC.GSTrackPolylineTool.
 */
using ZalveTia.Data;

namespace ZalveTia.Globe
{
    /// <summary>
    /// 按折线跟踪的工具
    /// </summary>
    public class GSOTrackPolylineTool : GSOTrackTool
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GSOTrackPolylineTool()
        {
        }

        /// <summary>
        /// 根据内部指针构造,工具属于地球
        /// </summary>
        internal unsafe GSOTrackPolylineTool(GSC.GSTrackPolylineTool* pTrackTool) : base((GSC.GSTrackTool*)pTrackTool)
        {
        }

        /// <summary>
        /// 是否显示垂线
        /// </summary>
        public bool VerticalLineVisible
        {
            set
            {
                unsafe
                {
                    // A tool built with the parameterless constructor has no pointer, so the write
                    // is dropped.
                    if (m_pTrackTool != null)
                    {
                        GSC.GSTrackPolylineToolM.acdw((GSC.GSTrackPolylineTool*)m_pTrackTool,(byte)(value?1:0));
                    }
                }
            }
            get
            {
                unsafe
                {
                    if (m_pTrackTool != null)
                    {
                        // A nonzero byte reads as true; without a pointer this reads false.
                        return GSC.GSTrackPolylineToolM.acdx((GSC.GSTrackPolylineTool*)m_pTrackTool)!=0;
                    }
                    return false;
                }
            }
        }        
    }
}
