namespace ZalveTia.Globe
{
    public partial class GSOGlobe
    {
        /// <summary>
        /// The globe's distance ruler, which measures along the points picked with the mouse. The
        /// globe keeps it; disposing the wrapper leaves it to the globe.
        /// </summary>
        public unsafe GSODistanceRuler DistanceRuler
        {
            get { return new GSODistanceRuler(m_pGlobe->GetRulerDistance()); }
        }

        /// <summary>
        /// The globe's area ruler, for the polygon that the picked points outline.
        /// </summary>
        public unsafe GSOAreaRuler AreaRuler
        {
            get { return new GSOAreaRuler(m_pGlobe->GetRulerArea()); }
        }

        /// <summary>
        /// The globe's height ruler, from the first picked point to the last.
        /// </summary>
        public unsafe GSOHeightRuler HeightRuler
        {
            get { return new GSOHeightRuler(m_pGlobe->GetRulerHeight()); }
        }

        /// <summary>
        /// The tool with which the globe tracks polylines and polygons.
        /// </summary>
        public unsafe GSOTrackPolylineTool TrackPolylineTool
        {
            get { return new GSOTrackPolylineTool(m_pGlobe->GetTrackPolylineTool()); }
        }

        /// <summary>
        /// The tool with which the globe tracks rectangles.
        /// </summary>
        public unsafe GSOTrackRectTool TrackRectTool
        {
            get { return new GSOTrackRectTool(m_pGlobe->GetTrackRectTool()); }
        }

        /// <summary>
        /// The globe's viewshed analysis.
        /// </summary>
        public unsafe GSOViewshedAnalysis ViewshedAnalysis
        {
            get { return new GSOViewshedAnalysis(m_pGlobe->GetViewshedAnalysis()); }
        }

        /// <summary>
        /// The globe's 3D viewshed analysis.
        /// </summary>
        public unsafe GSOViewshed3DAnalysis Viewshed3DAnalysis
        {
            get { return new GSOViewshed3DAnalysis(m_pGlobe->GetViewshed3DAnalysis()); }
        }

        /// <summary>
        /// The globe's view envelope analysis.
        /// </summary>
        public unsafe GSOViewEnvelopeAnalysis ViewEnvelopeAnalysis
        {
            get { return new GSOViewEnvelopeAnalysis(m_pGlobe->GetViewEnvelopeAnalysis()); }
        }
    }
}
