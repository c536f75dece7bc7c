namespace ZalveTia.Globe
{
    /// <summary>
    /// The HUD objects that the globe scene owns. Each read wraps the scene's own object without
    /// owning it, so disposing the wrapper leaves the object with the scene.
    /// </summary>
    public partial class GSOGlobe
    {
        /// <summary>
        /// The status bar of the globe's window.
        /// </summary>
        public unsafe GSOStatusBar StatusBar
        {
            get { return new GSOStatusBar(m_pGlobe->GetStatusBar()); }
        }

        /// <summary>
        /// The control panel of the globe's window.
        /// </summary>
        public unsafe GSOControlPanel ControlPanel
        {
            get { return new GSOControlPanel(m_pGlobe->GetControlPanel()); }
        }

        /// <summary>
        /// The overview (eagle-eye) control of the globe's window.
        /// </summary>
        public unsafe GSOOverviewControl OverviewControl
        {
            get { return (GSOOverviewControl)GSOHudControl.CreateManagedInstance((GSC.GSHudControl*)m_pGlobe->GetOverviewControl()); }
        }

        /// <summary>
        /// The latitude/longitude grid of the globe.
        /// </summary>
        public unsafe GSOLatLonGrid LatLonGrid
        {
            get { return new GSOLatLonGrid(m_pGlobe->GetLatLonGrid()); }
        }
    }
}
